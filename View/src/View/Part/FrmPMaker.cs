/*
 * Windows Forms dialog that adds or edits one maker name. The code passed to the constructor picks
 * the mode. With -1, saving inserts a new row. With any other code, Load reads that row into the
 * name box and saving updates it. Load applies the shared UI settings and permission check before
 * showing data. Save, by button or F3, checks required fields, trims the name and sends it with
 * the current user code, then disposes the form if the call succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using jalneTix.App_Data;
using Controller;
using static Controller.Enums;
namespace View.Part
{
  public class FrmPMaker : Form
  {
    /// <summary>
    /// -1 means a new maker is being added; any other value is treated as an existing code to load
    /// and update.
    /// </summary>
    private int _PMakerCode;
    private Label lblName;
    private TextBox txtName;
    private Panel panel1;
    private Label label1;
    private MyButton btnSave;
    private MyButton btnReturn;
    /// <summary>
    /// Holds the last result of ShowPMakerByCode; only the first row's PMakerName is read from it.
    /// </summary>
    DataTable dt = new DataTable();
    private System.ComponentModel.IContainer components = null;
    public FrmPMaker()
    {
      InitializeComponent();
    }
    public FrmPMaker(int code)
    {
      InitializeComponent();
      _PMakerCode = code;
    }
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // F3 saves only when the shared shortcut handler has not taken the key; returning true stops
      // the key going further.
      if (!Interfaces.DefaultShortCuts(keyData, ActiveControl.Name, true))
      {
        if (keyData == (Keys.F3))
        {
          // PerformClick does nothing if the button is disabled or hidden.
          btnSave.PerformClick();
          return true;
        }
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }
    /// <summary>
    /// UISetting runs first so the save button's image matches the mode before LoadData fills the
    /// box and gives it focus.
    /// </summary>
    private void FrmPUnit_Load(object sender, EventArgs e)
    {
      UISetting();
      LoadData();
    }
    private void btnSave_Click(object sender, EventArgs e)
    {
      InsertPMaker();
    }
    private void btnReturn_Click(object sender, EventArgs e)
    {
      // Escape also reaches this handler, because btnReturn is the form's CancelButton.
      this.Dispose();
    }
    private void LoadData()
    {
      if (_PMakerCode != -1)
        ShowPMaker();
      txtName.Focus();
    }
    private void UISetting()
    {
      Interfaces.GlobalInterface(this);
      Utility.CheckPermission(PermissionType.ShowPMaker, btnSave, btnSave, null, this, false);
      if (_PMakerCode != -1)
      {
        btnSave.BackgroundImage = jalneTix.Properties.Resources.f12;
      }
      else
        btnSave.BackgroundImage = jalneTix.Properties.Resources.save;
    }
    private void ShowPMaker()
    {
      dt = PMakerCls.ShowPMakerByCode(_PMakerCode);
      // If no row comes back, the name box stays empty.
      if (dt.Rows.Count > 0)
        txtName.Text = dt.Rows[0]["PMakerName"].ToString();
    }
    private void InsertPMaker()
    {
      bool result = false;
      // If the required-field check fails, nothing is saved and the form stays open.
      if (Interfaces.Checkrequirements(this.Controls))
      {
        if (_PMakerCode == -1)
          result = PMakerCls.Insert(
            Utility.CheckTxtString(txtName.Text.Trim())
            , AutenticationCls.usercode);
        else
          result = PMakerCls.Update(
            _PMakerCode
            , Utility.CheckTxtString(txtName.Text.Trim())
            , AutenticationCls.usercode);
        // The dialog closes only after a successful save; on failure it stays open with the typed
        // name kept.
        if (result)
          this.Dispose();
      }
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
    /// Builds a fixed-size, right-to-left dialog and wires FrmPUnit_Load to Load, which starts the
    /// UISetting then LoadData sequence.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPMaker));
      this.lblName = new Label();
      this.txtName = new TextBox();
      this.panel1 = new Panel();
      this.label1 = new Label();
      this.btnSave = new MyButton();
      this.btnReturn = new MyButton();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblName
      // 
      this.lblName.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
      this.lblName.Location = new Point(41, 82);
      this.lblName.Margin = new Padding(4, 0, 4, 0);
      this.lblName.Name = "lblName";
      this.lblName.Size = new Size(33, 22);
      this.lblName.TabIndex = 88;
      this.lblName.Text = "نام :";
      this.lblName.TextAlign = ContentAlignment.MiddleRight;
      // 
      // txtName
      // 
      this.txtName.AccessibleDescription = "نام واحد";
      this.txtName.AccessibleName = "1";
      this.txtName.Font = new Font("B Nazanin", 11.25F);
      this.txtName.Location = new Point(76, 79);
      this.txtName.Margin = new Padding(4, 5, 4, 5);
      this.txtName.Name = "txtName";
      this.txtName.Size = new Size(169, 30);
      this.txtName.TabIndex = 0;
      // 
      // panel1
      // 
      this.panel1.BorderStyle = BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.label1);
      this.panel1.Dock = DockStyle.Top;
      this.panel1.Location = new Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(262, 30);
      this.panel1.TabIndex = 90;
      // 
      // label1
      // 
      this.label1.Dock = DockStyle.Fill;
      this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
      this.label1.Location = new Point(0, 0);
      this.label1.Name = "label1";
      this.label1.Size = new Size(260, 28);
      this.label1.TabIndex = 0;
      this.label1.Text = "سازنده";
      this.label1.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // btnSave
      // 
      this.btnSave.BackColor = Color.WhiteSmoke;
      this.btnSave.BackgroundImageLayout = ImageLayout.None;
      this.btnSave.Cursor = Cursors.Hand;
      this.btnSave.FlatAppearance.BorderColor = Color.Teal;
      this.btnSave.FlatAppearance.MouseDownBackColor = Color.LightCyan;
      this.btnSave.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
      this.btnSave.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
      this.btnSave.ID = ((long)(-1));
      this.btnSave.Image = jalneTix.Properties.Resources.save;
      this.btnSave.Location = new Point(55, 32);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new Size(75, 40);
      this.btnSave.TabIndex = 91;
      this.btnSave.UseVisualStyleBackColor = false;
      this.btnSave.Click += new EventHandler(this.btnSave_Click);
      // 
      // btnReturn
      // 
      this.btnReturn.BackColor = Color.WhiteSmoke;
      this.btnReturn.BackgroundImageLayout = ImageLayout.None;
      this.btnReturn.Cursor = Cursors.Hand;
      this.btnReturn.DialogResult = DialogResult.Cancel;
      this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
      this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
      this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
      this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
      this.btnReturn.ID = ((long)(-1));
      this.btnReturn.Image = jalneTix.Properties.Resources._return;
      this.btnReturn.Location = new Point(137, 32);
      this.btnReturn.Name = "btnReturn";
      this.btnReturn.Size = new Size(79, 40);
      this.btnReturn.TabIndex = 92;
      this.btnReturn.UseVisualStyleBackColor = false;
      this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
      // 
      // FrmPMaker
      // 
      this.AutoScaleDimensions = new SizeF(9F, 23F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.AliceBlue;
      this.CancelButton = this.btnReturn;
      this.ClientSize = new Size(262, 121);
      this.Controls.Add(this.btnReturn);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.txtName);
      this.Controls.Add(this.lblName);
      this.Font = new Font("B Nazanin", 11.25F);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new Padding(4, 6, 4, 6);
      this.MaximizeBox = false;
      this.Name = "FrmPMaker";
      this.RightToLeft = RightToLeft.Yes;
      this.RightToLeftLayout = true;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Load += new EventHandler(this.FrmPUnit_Load);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
