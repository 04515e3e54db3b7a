/*
 * Shows one template row, with its PrintName as the caption and the image at ImgFileAddress when
 * that file exists. Its Edit and Delete buttons only raise events carrying this card, and the
 * owner reads PrintCode and TemplateRow from it to do the work.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Controller;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// One registered cheque template in FrmShowRegiteredTemplate: its name, paper and image, with
    /// buttons to edit and delete it.
    /// </summary>
    public partial class UCShowChequeTemplate : UserControl
    {
        public DataRow TemplateRow { get; private set; }
        /// <summary>
        /// Read from the row on every access, so a DBNull or non-numeric PrintCode throws here.
        /// </summary>
        public int PrintCode { get { return Convert.ToInt32(TemplateRow["PrintCode"]); } }
        public event ChequeTemplateEventHandler EditClicked = null;
        public event ChequeTemplateEventHandler DeleteClicked = null;

        public UCShowChequeTemplate(DataRow pTemplateRow)
        {
            InitializeComponent();
            TemplateRow = pTemplateRow;
            lblName.Text = TemplateRow["PrintName"].ToString();
            // Joined by plain string concatenation; if no file exists at that path, the picture
            // stays empty instead of throwing.
            string Img = Utility.GetExecutingAssemblyPath() + TemplateRow["ImgFileAddress"];
            if (File.Exists(Img))
                picTemplate.Image = Image.FromFile(Img);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no handler attached, the click does nothing.
            EditClicked?.Invoke(this);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteClicked?.Invoke(this);
        }
    }
}
