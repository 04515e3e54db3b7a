using System.Windows.Forms;

namespace System
{
    partial class MyOrganChart
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PanelMain = new System.MyPanel();
            this.PanelLineH = new System.MyPanel();
            this.PanelSimple = new System.MyPanel();
            this.LblBool = new System.Windows.Forms.Label();
            this.BtnDelete = new System.MyPanel();
            this.BtnAddChild = new System.MyPanel();
            this.BtnMove = new System.MyPanel();
            this.BtnEdit = new System.MyPanel();
            this.LblPerosn = new System.Windows.Forms.Label();
            this.LblPosition = new System.Windows.Forms.Label();
            this.PanelLineV = new System.MyPanel();
            this.PanelCompLocation = new System.Windows.Forms.Panel();
            this.Shadow = new System.Windows.Forms.Label();
            this.PanelMain.SuspendLayout();
            this.PanelSimple.SuspendLayout();
            this.SuspendLayout();
            // 
            // CMS
            // 
            this.CMS.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CMS.Name = "CMS";
            this.CMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CMS.Size = new System.Drawing.Size(61, 4);
            // 
            // PanelMain
            // 
            this.PanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelMain.AutoScroll = true;
            this.PanelMain.BottomLine = false;
            this.PanelMain.Controls.Add(this.PanelLineH);
            this.PanelMain.Controls.Add(this.PanelSimple);
            this.PanelMain.Controls.Add(this.PanelLineV);
            this.PanelMain.Controls.Add(this.PanelCompLocation);
            this.PanelMain.Controls.Add(this.Shadow);
            this.PanelMain.LeftLine = false;
            this.PanelMain.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.PanelMain.Location = new System.Drawing.Point(2, 3);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.RightLine = false;
            this.PanelMain.Size = new System.Drawing.Size(1118, 632);
            this.PanelMain.TabIndex = 0;
            this.PanelMain.Text = " ";
            this.PanelMain.TextAlignment = System.TextAlignment.Left;
            this.PanelMain.TopLine = false;
            // 
            // PanelLineH
            // 
            this.PanelLineH.BottomLine = true;
            this.PanelLineH.LeftLine = true;
            this.PanelLineH.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.PanelLineH.Location = new System.Drawing.Point(21, 76);
            this.PanelLineH.Name = "PanelLineH";
            this.PanelLineH.RightLine = true;
            this.PanelLineH.Size = new System.Drawing.Size(200, 3);
            this.PanelLineH.TabIndex = 3;
            this.PanelLineH.TextAlignment = System.TextAlignment.Left;
            this.PanelLineH.TopLine = true;
            // 
            // PanelSimple
            // 
            this.PanelSimple.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PanelSimple.BottomLine = true;
            this.PanelSimple.Controls.Add(this.LblBool);
            this.PanelSimple.Controls.Add(this.BtnDelete);
            this.PanelSimple.Controls.Add(this.BtnAddChild);
            this.PanelSimple.Controls.Add(this.BtnMove);
            this.PanelSimple.Controls.Add(this.BtnEdit);
            this.PanelSimple.Controls.Add(this.LblPerosn);
            this.PanelSimple.Controls.Add(this.LblPosition);
            this.PanelSimple.LeftLine = true;
            this.PanelSimple.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.PanelSimple.Location = new System.Drawing.Point(499, 50);
            this.PanelSimple.Name = "PanelSimple";
            this.PanelSimple.RightLine = true;
            this.PanelSimple.Size = new System.Drawing.Size(250, 80);
            this.PanelSimple.TabIndex = 0;
            this.PanelSimple.TextAlignment = System.TextAlignment.Left;
            this.PanelSimple.TopLine = true;
            // 
            // LblBool
            // 
            this.LblBool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblBool.BackColor = System.Drawing.Color.Transparent;
            this.LblBool.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblBool.Location = new System.Drawing.Point(49, 56);
            this.LblBool.Name = "LblBool";
            this.LblBool.Size = new System.Drawing.Size(153, 20);
            this.LblBool.TabIndex = 6;
            this.LblBool.Text = "---";
            this.LblBool.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelete.BackColor = System.Drawing.Color.Transparent;
            this.BtnDelete.BackgroundImage = global::jalneTix.Properties.Resources.Delete11;
            this.BtnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnDelete.BottomLine = false;
            this.BtnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnDelete.LeftLine = false;
            this.BtnDelete.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.BtnDelete.Location = new System.Drawing.Point(208, 60);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.RightLine = false;
            this.BtnDelete.Size = new System.Drawing.Size(15, 15);
            this.BtnDelete.TabIndex = 5;
            this.BtnDelete.Text = " ";
            this.BtnDelete.TextAlignment = System.TextAlignment.Left;
            this.BtnDelete.TopLine = false;
            // 
            // BtnAddChild
            // 
            this.BtnAddChild.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnAddChild.BackColor = System.Drawing.Color.Transparent;
            this.BtnAddChild.BackgroundImage = global::jalneTix.Properties.Resources.AddTreeChild;
            this.BtnAddChild.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnAddChild.BottomLine = false;
            this.BtnAddChild.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnAddChild.LeftLine = false;
            this.BtnAddChild.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.BtnAddChild.Location = new System.Drawing.Point(23, 57);
            this.BtnAddChild.Name = "BtnAddChild";
            this.BtnAddChild.RightLine = false;
            this.BtnAddChild.Size = new System.Drawing.Size(20, 20);
            this.BtnAddChild.TabIndex = 4;
            this.BtnAddChild.Text = " ";
            this.BtnAddChild.TextAlignment = System.TextAlignment.Left;
            this.BtnAddChild.TopLine = false;
            // 
            // BtnMove
            // 
            this.BtnMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnMove.BackColor = System.Drawing.Color.Transparent;
            this.BtnMove.BackgroundImage = global::jalneTix.Properties.Resources.MoveIcon;
            this.BtnMove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnMove.BottomLine = false;
            this.BtnMove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnMove.LeftLine = false;
            this.BtnMove.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.BtnMove.Location = new System.Drawing.Point(227, 60);
            this.BtnMove.Name = "BtnMove";
            this.BtnMove.RightLine = false;
            this.BtnMove.Size = new System.Drawing.Size(17, 16);
            this.BtnMove.TabIndex = 3;
            this.BtnMove.Text = " ";
            this.BtnMove.TextAlignment = System.TextAlignment.Left;
            this.BtnMove.TopLine = false;
            // 
            // BtnEdit
            // 
            this.BtnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnEdit.BackColor = System.Drawing.Color.Transparent;
            this.BtnEdit.BackgroundImage = global::jalneTix.Properties.Resources.Edit11;
            this.BtnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnEdit.BottomLine = false;
            this.BtnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnEdit.LeftLine = false;
            this.BtnEdit.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.BtnEdit.Location = new System.Drawing.Point(6, 59);
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.RightLine = false;
            this.BtnEdit.Size = new System.Drawing.Size(15, 15);
            this.BtnEdit.TabIndex = 2;
            this.BtnEdit.Text = " ";
            this.BtnEdit.TextAlignment = System.TextAlignment.Left;
            this.BtnEdit.TopLine = false;
            // 
            // LblPerosn
            // 
            this.LblPerosn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPerosn.BackColor = System.Drawing.Color.Transparent;
            this.LblPerosn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblPerosn.Location = new System.Drawing.Point(3, 32);
            this.LblPerosn.Name = "LblPerosn";
            this.LblPerosn.Size = new System.Drawing.Size(244, 22);
            this.LblPerosn.TabIndex = 1;
            this.LblPerosn.Text = "---";
            this.LblPerosn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblPosition
            // 
            this.LblPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPosition.BackColor = System.Drawing.Color.Transparent;
            this.LblPosition.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblPosition.Location = new System.Drawing.Point(3, 4);
            this.LblPosition.Name = "LblPosition";
            this.LblPosition.Size = new System.Drawing.Size(244, 25);
            this.LblPosition.TabIndex = 0;
            this.LblPosition.Text = "--";
            this.LblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PanelLineV
            // 
            this.PanelLineV.BottomLine = true;
            this.PanelLineV.LeftLine = true;
            this.PanelLineV.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.PanelLineV.Location = new System.Drawing.Point(21, 110);
            this.PanelLineV.Name = "PanelLineV";
            this.PanelLineV.RightLine = true;
            this.PanelLineV.Size = new System.Drawing.Size(3, 200);
            this.PanelLineV.TabIndex = 2;
            this.PanelLineV.TextAlignment = System.TextAlignment.Left;
            this.PanelLineV.TopLine = true;
            // 
            // PanelCompLocation
            // 
            this.PanelCompLocation.Location = new System.Drawing.Point(7, 5);
            this.PanelCompLocation.Name = "PanelCompLocation";
            this.PanelCompLocation.Size = new System.Drawing.Size(10, 10);
            this.PanelCompLocation.TabIndex = 4;
            // 
            // Shadow
            // 
            this.Shadow.BackColor = System.Drawing.Color.Gainsboro;
            this.Shadow.Location = new System.Drawing.Point(496, 54);
            this.Shadow.Name = "Shadow";
            this.Shadow.Size = new System.Drawing.Size(250, 80);
            this.Shadow.TabIndex = 5;
            // 
            // MyOrganChart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.PanelMain);
            this.Name = "MyOrganChart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1124, 638);
            this.PanelMain.ResumeLayout(false);
            this.PanelSimple.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.MyPanel PanelMain;
        private System.MyPanel PanelLineV;
        private System.MyPanel PanelLineH;
        private System.Windows.Forms.Panel PanelCompLocation;
        private System.Windows.Forms.Label Shadow;
        private System.Windows.Forms.ContextMenuStrip CMS;
        private System.MyPanel PanelSimple;
        private System.Windows.Forms.Label LblBool;
        private System.MyPanel BtnDelete;
        private System.MyPanel BtnAddChild;
        private System.MyPanel BtnMove;
        private System.MyPanel BtnEdit;
        private System.Windows.Forms.Label LblPerosn;
        private System.Windows.Forms.Label LblPosition;
    }
}
