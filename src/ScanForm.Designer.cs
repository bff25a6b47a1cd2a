namespace PELBENEX.Win
{
    partial class ScanForm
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
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblBreadcrumb = new System.Windows.Forms.Label();
            this.btnLogout = new System.Windows.Forms.Button();
            this.lblLoggedInUser = new System.Windows.Forms.Label();
            this.lblAppName = new System.Windows.Forms.Label();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.txtConsecutivo = new System.Windows.Forms.NumericUpDown();
            this.lblConsecutive = new System.Windows.Forms.Label();
            this.txtUserFilename = new System.Windows.Forms.TextBox();
            this.lblUserFilenames = new System.Windows.Forms.Label();
            this.txtTags = new System.Windows.Forms.TextBox();
            this.lblTags = new System.Windows.Forms.Label();
            this.lblScannedCount = new System.Windows.Forms.Label();
            this.lblScannedCountTitle = new System.Windows.Forms.Label();
            this.btnScanDocuments = new System.Windows.Forms.Button();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.btnCloseBox = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.chkColor = new System.Windows.Forms.CheckBox();
            this.chkSingleDocument = new System.Windows.Forms.CheckBox();
            this.pnlHeader.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsecutivo)).BeginInit();
            this.pnlActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(109, 33, 79);
            this.pnlHeader.Controls.Add(this.lblBreadcrumb);
            this.pnlHeader.Controls.Add(this.btnLogout);
            this.pnlHeader.Controls.Add(this.lblLoggedInUser);
            this.pnlHeader.Controls.Add(this.lblAppName);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1000, 60);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblBreadcrumb
            // 
            this.lblBreadcrumb.AutoSize = true;
            this.lblBreadcrumb.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBreadcrumb.ForeColor = System.Drawing.Color.White;
            this.lblBreadcrumb.Location = new System.Drawing.Point(200, 20);
            this.lblBreadcrumb.Name = "lblBreadcrumb";
            this.lblBreadcrumb.Size = new System.Drawing.Size(103, 21);
            this.lblBreadcrumb.TabIndex = 3;
            this.lblBreadcrumb.Text = "Caja > Folder";
            // 
            // btnLogout
            // 
            this.btnLogout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogout.BackColor = System.Drawing.Color.FromArgb(131, 52, 113);
            this.btnLogout.FlatAppearance.BorderSize = 0;
            this.btnLogout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogout.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogout.ForeColor = System.Drawing.Color.White;
            this.btnLogout.Location = new System.Drawing.Point(870, 15);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(110, 30);
            this.btnLogout.TabIndex = 2;
            this.btnLogout.Text = "Cerrar Sesión";
            this.btnLogout.UseVisualStyleBackColor = false;
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // lblLoggedInUser
            // 
            this.lblLoggedInUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoggedInUser.AutoSize = true;
            this.lblLoggedInUser.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoggedInUser.ForeColor = System.Drawing.Color.White;
            this.lblLoggedInUser.Location = new System.Drawing.Point(650, 20);
            this.lblLoggedInUser.Name = "lblLoggedInUser";
            this.lblLoggedInUser.Size = new System.Drawing.Size(102, 21);
            this.lblLoggedInUser.TabIndex = 1;
            this.lblLoggedInUser.Text = "Usuario: [___]";
            // 
            // lblAppName
            // 
            this.lblAppName.AutoSize = true;
            this.lblAppName.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppName.ForeColor = System.Drawing.Color.White;
            this.lblAppName.Location = new System.Drawing.Point(20, 15);
            this.lblAppName.Name = "lblAppName";
            this.lblAppName.Size = new System.Drawing.Size(160, 30);
            this.lblAppName.TabIndex = 0;
            this.lblAppName.Text = "PELBENEX - Windows";
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.chkColor);
            this.pnlContent.Controls.Add(this.chkSingleDocument);
            this.pnlContent.Controls.Add(this.txtConsecutivo);
            this.pnlContent.Controls.Add(this.lblConsecutive);
            this.pnlContent.Controls.Add(this.txtUserFilename);
            this.pnlContent.Controls.Add(this.lblUserFilenames);
            this.pnlContent.Controls.Add(this.txtTags);
            this.pnlContent.Controls.Add(this.lblTags);
            this.pnlContent.Controls.Add(this.lblScannedCount);
            this.pnlContent.Controls.Add(this.lblScannedCountTitle);
            this.pnlContent.Controls.Add(this.btnScanDocuments);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 60);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1000, 480);
            this.pnlContent.TabIndex = 1;
            // 
            // txtConsecutivo
            // 
            this.txtConsecutivo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConsecutivo.Location = new System.Drawing.Point(410, 151);
            this.txtConsecutivo.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtConsecutivo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtConsecutivo.Name = "txtConsecutivo";
            this.txtConsecutivo.Size = new System.Drawing.Size(75, 29);
            this.txtConsecutivo.TabIndex = 1;
            this.txtConsecutivo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblConsecutive
            // 
            this.lblConsecutive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblConsecutive.AutoSize = true;
            this.lblConsecutive.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConsecutive.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblConsecutive.Location = new System.Drawing.Point(295, 153);
            this.lblConsecutive.Name = "lblConsecutive";
            this.lblConsecutive.Size = new System.Drawing.Size(98, 21);
            this.lblConsecutive.TabIndex = 7;
            this.lblConsecutive.Text = "Consecutivo:";
            // 
            // txtUserFilename
            // 
            this.txtUserFilename.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtUserFilename.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserFilename.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserFilename.Location = new System.Drawing.Point(410, 116);
            this.txtUserFilename.MaxLength = 1024;
            this.txtUserFilename.Name = "txtUserFilename";
            this.txtUserFilename.Size = new System.Drawing.Size(240, 29);
            this.txtUserFilename.TabIndex = 0;
            // 
            // lblUserFilenames
            // 
            this.lblUserFilenames.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUserFilenames.AutoSize = true;
            this.lblUserFilenames.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserFilenames.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblUserFilenames.Location = new System.Drawing.Point(322, 118);
            this.lblUserFilenames.Name = "lblUserFilenames";
            this.lblUserFilenames.Size = new System.Drawing.Size(71, 21);
            this.lblUserFilenames.TabIndex = 5;
            this.lblUserFilenames.Text = "Nombre:";
            // 
            // txtTags
            // 
            this.txtTags.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTags.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTags.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTags.Location = new System.Drawing.Point(410, 207);
            this.txtTags.MaxLength = 1024;
            this.txtTags.Name = "txtTags";
            this.txtTags.Size = new System.Drawing.Size(240, 29);
            this.txtTags.TabIndex = 2;
            // 
            // lblTags
            // 
            this.lblTags.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTags.AutoSize = true;
            this.lblTags.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTags.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblTags.Location = new System.Drawing.Point(350, 210);
            this.lblTags.Name = "lblTags";
            this.lblTags.Size = new System.Drawing.Size(43, 21);
            this.lblTags.TabIndex = 3;
            this.lblTags.Text = "Tags:";
            // 
            // lblScannedCount
            // 
            this.lblScannedCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblScannedCount.AutoSize = true;
            this.lblScannedCount.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScannedCount.ForeColor = System.Drawing.Color.FromArgb(109, 33, 79);
            this.lblScannedCount.Location = new System.Drawing.Point(574, 368);
            this.lblScannedCount.Name = "lblScannedCount";
            this.lblScannedCount.Size = new System.Drawing.Size(23, 25);
            this.lblScannedCount.TabIndex = 2;
            this.lblScannedCount.Text = "0";
            // 
            // lblScannedCountTitle
            // 
            this.lblScannedCountTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblScannedCountTitle.AutoSize = true;
            this.lblScannedCountTitle.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScannedCountTitle.ForeColor = System.Drawing.Color.FromArgb(109, 33, 79);
            this.lblScannedCountTitle.Location = new System.Drawing.Point(344, 368);
            this.lblScannedCountTitle.Name = "lblScannedCountTitle";
            this.lblScannedCountTitle.Size = new System.Drawing.Size(236, 25);
            this.lblScannedCountTitle.TabIndex = 1;
            this.lblScannedCountTitle.Text = "Documentos escaneados:";
            // 
            // btnScanDocuments
            // 
            this.btnScanDocuments.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnScanDocuments.BackColor = System.Drawing.Color.FromArgb(131, 52, 113);
            this.btnScanDocuments.FlatAppearance.BorderSize = 0;
            this.btnScanDocuments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScanDocuments.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScanDocuments.ForeColor = System.Drawing.Color.White;
            this.btnScanDocuments.Location = new System.Drawing.Point(350, 290);
            this.btnScanDocuments.Name = "btnScanDocuments";
            this.btnScanDocuments.Size = new System.Drawing.Size(300, 60);
            this.btnScanDocuments.TabIndex = 3;
            this.btnScanDocuments.Text = "Escanear Documentos";
            this.btnScanDocuments.UseVisualStyleBackColor = false;
            this.btnScanDocuments.Click += new System.EventHandler(this.btnScanDocuments_Click);
            // 
            // pnlActions
            // 
            this.pnlActions.BackColor = System.Drawing.Color.FromArgb(189, 195, 199);
            this.pnlActions.Controls.Add(this.btnCloseBox);
            this.pnlActions.Controls.Add(this.btnBack);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActions.Location = new System.Drawing.Point(0, 540);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(1000, 60);
            this.pnlActions.TabIndex = 2;
            // 
            // btnCloseBox
            // 
            this.btnCloseBox.BackColor = System.Drawing.Color.FromArgb(131, 52, 113);
            this.btnCloseBox.FlatAppearance.BorderSize = 0;
            this.btnCloseBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseBox.ForeColor = System.Drawing.Color.White;
            this.btnCloseBox.Location = new System.Drawing.Point(200, 10);
            this.btnCloseBox.Name = "btnCloseBox";
            this.btnCloseBox.Size = new System.Drawing.Size(150, 40);
            this.btnCloseBox.TabIndex = 1;
            this.btnCloseBox.Text = "Cerrar Caja";
            this.btnCloseBox.UseVisualStyleBackColor = false;
            this.btnCloseBox.Click += new System.EventHandler(this.btnCloseBox_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.FromArgb(131, 52, 113);
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.ForeColor = System.Drawing.Color.White;
            this.btnBack.Location = new System.Drawing.Point(20, 10);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(150, 40);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Regresar";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // chkColor
            // 
            this.chkColor.AutoSize = true;
            this.chkColor.Location = new System.Drawing.Point(410, 253);
            this.chkColor.Name = "chkColor";
            this.chkColor.Size = new System.Drawing.Size(136, 17);
            this.chkColor.TabIndex = 8;
            this.chkColor.Text = "Utilizar escaneo a color";
            this.chkColor.UseVisualStyleBackColor = true;
            // 
            // chkSingleDocument
            // 
            this.chkSingleDocument.AutoSize = true;
            this.chkSingleDocument.Location = new System.Drawing.Point(410, 276);
            this.chkSingleDocument.Name = "chkSingleDocument";
            this.chkSingleDocument.Size = new System.Drawing.Size(200, 17);
            this.chkSingleDocument.TabIndex = 9;
            this.chkSingleDocument.Text = "Mantener páginas en un solo PDF";
            this.chkSingleDocument.UseVisualStyleBackColor = true;
            // 
            // ScanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 242, 245);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlActions);
            this.Controls.Add(this.pnlHeader);
            this.Name = "ScanForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PELBENEX - Escanear Documentos";
            this.Load += new System.EventHandler(this.ScanForm_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsecutivo)).EndInit();
            this.pnlActions.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblBreadcrumb;
        private System.Windows.Forms.Button btnLogout;
        private System.Windows.Forms.Label lblLoggedInUser;
        private System.Windows.Forms.Label lblAppName;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Button btnScanDocuments;
        private System.Windows.Forms.Label lblScannedCount;
        private System.Windows.Forms.Label lblScannedCountTitle;
        private System.Windows.Forms.TextBox txtTags;
        private System.Windows.Forms.Label lblTags;
        private System.Windows.Forms.Panel pnlActions;
        private System.Windows.Forms.Button btnCloseBox;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.TextBox txtUserFilename;
        private System.Windows.Forms.Label lblUserFilenames;
        private System.Windows.Forms.NumericUpDown txtConsecutivo;
        private System.Windows.Forms.Label lblConsecutive;
        private System.Windows.Forms.CheckBox chkColor;
        private System.Windows.Forms.CheckBox chkSingleDocument;
    }
}
