/*
 * Shows one customer in the SMS customer list. Assigning a DataRow to Customerdr fills in the name
 * and the unread badge, then loads the photo. The photo is searched for in a folder. In network
 * mode, NetConfig builds that folder from stored settings and keeps it in the static _ServerPath,
 * which every instance shares. Clicking the control, the name or the photo hides the badge and
 * passes the row to MyClick subscribers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Controller;

namespace View.SMS
{
    /// <summary>
    /// Customer entry with name, photo and an unread badge. A click raises MyClick with the
    /// customer row.
    /// </summary>
    public class UCCustomerMessage : UserControl
    {
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.PictureBox PicCustomer;
        /// <summary>
        /// PbNewMsg and LblNewMsg together form the unread badge. Both start hidden and are always
        /// shown or hidden as a pair.
        /// </summary>
        private System.Windows.Forms.PictureBox PbNewMsg;
        private System.Windows.Forms.Label LblNewMsg;
        private System.ComponentModel.IContainer components = null;

        public UCCustomerMessage()
        {
            InitializeComponent();
            // Only the parameterless constructor applies GetpPicCircle to the photo box.
            Utility.GetpPicCircle(PicCustomer);
        }
        /// <summary>
        /// The bool argument is not read. This overload differs from the parameterless one only by
        /// skipping GetpPicCircle.
        /// </summary>
        public UCCustomerMessage(bool IsUse)
        {
            InitializeComponent();
        }

        private DataRow _Customerdr = null;
        public DataRow Customerdr
        {
            get { return _Customerdr; }
            set
            {
                // Assigning null is ignored, so the previous row and everything on screen stay as
                // they were.
                if (value != null)
                {
                    _Customerdr = value;
                    showinfo();
                }
            }
        }
        /// <summary>
        /// Set by showinfo and used by ShowCustomerPic as the file name to search for.
        /// </summary>
        string CCodeManual = "";
        private void showinfo()
        {
            // NetConfig must run first, because ShowCustomerPic reads the _ServerPath it sets.
            NetConfig();
            this.lblName.Text = _Customerdr["LNameFName"].ToString();
            // This must be set before ShowCustomerPic runs. For example, "1024" would match a file
            // such as 1024.jpg or 1024.png in the photo folder.
            CCodeManual = _Customerdr["CCodeManual"].ToString();
            // The count is compared as text. A badge that is already shown stays up until a click,
            // even if a later row has "0".
            if (_Customerdr["NewMsgCount"].ToString() != "0")
            {
                this.PbNewMsg.Visible = this.LblNewMsg.Visible = true;
                // The count is shown exactly as stored, for example "12", and replaces the "99+"
                // text set by the designer.
                this.LblNewMsg.Text = _Customerdr["NewMsgCount"].ToString();
            }
            ShowCustomerPic();
        }
        void ShowCustomerPic()
        {
            // _ServerPath is static and shared by every instance. In network mode it keeps
            // whatever NetConfig last set.
            if(!jalneTix.Properties.Settings.Default.IsNet)
                _ServerPath = Enums.PartCustomerPics;
            // The photo is any file named after CCodeManual, with any extension, and the first
            // match wins. GetFiles throws if the folder does not exist.
            FileInfo PicCustomerinfo = new DirectoryInfo(_ServerPath).GetFiles(CCodeManual + ".*").FirstOrDefault();
            if (PicCustomerinfo != null)
            {
                ShowPicInPicBox(PicCustomerinfo.FullName);
                // Tag keeps the full path of the loaded photo.
                this.PicCustomer.Tag = PicCustomerinfo.FullName;
            }
            else
                this.PicCustomer.BackgroundImage = jalneTix.Properties.Resources.User;
        }

        private void ShowPicInPicBox(string path)
        {
            // The file is opened read-only and the stream is closed as soon as the image has been
            // created from it.
            using (System.IO.Stream stream = File.OpenRead(path))
            {
                PicCustomer.BackgroundImage = System.Drawing.Image.FromStream(stream);
            }
        }

        private static string _ServerPath = "";
        /// <summary>
        /// In network mode this reads the first settings row and impersonates the stored account.
        /// It then points _ServerPath at the share's CustomerPics folder. Any failure shows an
        /// error and leaves _ServerPath unchanged.
        /// </summary>
        private static void NetConfig()
        {
            if (jalneTix.Properties.Settings.Default.IsNet)
            {
                try
                {
                    // If the settings table has no rows, Rows[0] throws. The catch below handles
                    // it, so _ServerPath keeps its previous value.
                    DataTable dt = jalneTix.App_Data.SettingCls.GetNetFolderSetting();
                    string NetFolderServerName = dt.Rows[0]["NetFolderServerName"].ToString();
                    string NetFolderNameFolder = dt.Rows[0]["NetFolderNameFolder"].ToString();
                    string NetFolderUserName = dt.Rows[0]["NetFolderUserName"].ToString();
                    string NetFolderPassWord = dt.Rows[0]["NetFolderPassWord"].ToString();
                    Company.Security.ImpersonateUser impersonation = new Company.Security.ImpersonateUser(NetFolderUserName, NetFolderPassWord, NetFolderServerName);
                    // This throws if the share cannot be listed, so _ServerPath below is set only
                    // after the share answered.
                    string[] dir = System.IO.Directory.GetDirectories(@"\\" + NetFolderServerName + @"\" + NetFolderNameFolder);
                    // For example, server "srv" and folder "Data" give \\srv\Data\CustomerPics\.
                    // The trailing backslash is part of the stored path.
                    _ServerPath = @"\\" + NetFolderServerName + @"\" + NetFolderNameFolder + @"\CustomerPics\";
                }
                catch (Exception ex)
                {
                    // The exception is not rethrown, so showinfo goes on and ShowCustomerPic uses
                    // whatever path was already stored.
                    ErrorHandler.ShowError("خطا در هنگام ارتباط با شبکه", ex, true, "NetConfig");
                }

            }
        }


        private void UCProduction_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raised by Control_Click with this control and the current customer row, which is null if
        /// Customerdr was never set.
        /// </summary>
        public event EventCusTomerHandler MyClick = null;

        private void Control_Click(object sender, EventArgs e)
        {
            // A click hides the badge before notifying subscribers. The row's NewMsgCount is left
            // as it is.
            PbNewMsg.Visible = LblNewMsg.Visible = false;
            // With no subscribers, a click only hides the badge.
            if (MyClick != null)
                MyClick(this, _Customerdr);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The name label, the photo and the control itself are wired to Control_Click. The badge
        /// picture and its count label have no click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCustomerMessage));
            this.lblName = new System.Windows.Forms.Label();
            this.PicCustomer = new System.Windows.Forms.PictureBox();
            this.PbNewMsg = new System.Windows.Forms.PictureBox();
            this.LblNewMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PicCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbNewMsg)).BeginInit();
            this.SuspendLayout();
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(51, 7);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblName.Size = new System.Drawing.Size(169, 58);
            this.lblName.TabIndex = 508;
            this.lblName.Text = "...";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.Click += new System.EventHandler(this.Control_Click);
            this.PicCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PicCustomer.BackgroundImage = jalneTix.Properties.Resources.User;
            this.PicCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PicCustomer.Location = new System.Drawing.Point(225, 10);
            this.PicCustomer.Name = "PicCustomer";
            this.PicCustomer.Size = new System.Drawing.Size(50, 50);
            this.PicCustomer.TabIndex = 509;
            this.PicCustomer.TabStop = false;
            this.PicCustomer.Click += new System.EventHandler(this.Control_Click);
            this.PbNewMsg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PbNewMsg.BackgroundImage")));
            this.PbNewMsg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PbNewMsg.Location = new System.Drawing.Point(6, 13);
            this.PbNewMsg.Name = "PbNewMsg";
            this.PbNewMsg.Size = new System.Drawing.Size(45, 45);
            this.PbNewMsg.TabIndex = 510;
            this.PbNewMsg.TabStop = false;
            this.PbNewMsg.Visible = false;
            this.LblNewMsg.BackColor = System.Drawing.Color.White;
            this.LblNewMsg.Font = new System.Drawing.Font("B Yekan", 7F);
            this.LblNewMsg.ForeColor = System.Drawing.Color.Black;
            this.LblNewMsg.Location = new System.Drawing.Point(16, 25);
            this.LblNewMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblNewMsg.Name = "LblNewMsg";
            this.LblNewMsg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LblNewMsg.Size = new System.Drawing.Size(25, 17);
            this.LblNewMsg.TabIndex = 511;
            this.LblNewMsg.Text = "99+";
            this.LblNewMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblNewMsg.Visible = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = jalneTix.Properties.Resources.CustomerBack;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.LblNewMsg);
            this.Controls.Add(this.PbNewMsg);
            this.Controls.Add(this.PicCustomer);
            this.Controls.Add(this.lblName);
            this.DoubleBuffered = true;
            this.Name = "UCCustomerMessage";
            this.Size = new System.Drawing.Size(287, 72);
            this.Load += new System.EventHandler(this.UCProduction_Load);
            this.Click += new System.EventHandler(this.Control_Click);
            ((System.ComponentModel.ISupportInitialize)(this.PicCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbNewMsg)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
