namespace NSEEOD_downloader
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelStart = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.labelEnd = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.labelFolder = new System.Windows.Forms.Label();
            this.textBoxFolder = new System.Windows.Forms.TextBox();
            this.labelEODLink = new System.Windows.Forms.Label();
            this.textBoxEODLink = new System.Windows.Forms.TextBox();
            this.labelFOLink = new System.Windows.Forms.Label();
            this.textBoxFOLink = new System.Windows.Forms.TextBox();
            this.buttonDownloadEOD = new System.Windows.Forms.Button();
            this.buttonDownloadFOEOD = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(12, 15);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(80, 13);
            this.labelStart.Text = "Start date:";
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Location = new System.Drawing.Point(110, 12);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(200, 20);
            // 
            // labelEnd
            // 
            this.labelEnd.AutoSize = true;
            this.labelEnd.Location = new System.Drawing.Point(12, 41);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(80, 13);
            this.labelEnd.Text = "End date:";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Location = new System.Drawing.Point(110, 38);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(200, 20);
            // 
            // labelFolder
            // 
            this.labelFolder.AutoSize = true;
            this.labelFolder.Location = new System.Drawing.Point(12, 67);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.Size = new System.Drawing.Size(90, 13);
            this.labelFolder.Text = "Download folder:";
            // 
            // textBoxFolder
            // 
            this.textBoxFolder.Location = new System.Drawing.Point(110, 64);
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.Size = new System.Drawing.Size(460, 20);
            // 
            // labelEODLink
            // 
            this.labelEODLink.AutoSize = true;
            this.labelEODLink.Location = new System.Drawing.Point(12, 93);
            this.labelEODLink.Name = "labelEODLink";
            this.labelEODLink.Size = new System.Drawing.Size(90, 13);
            this.labelEODLink.Text = "EOD link:";
            // 
            // textBoxEODLink
            // 
            this.textBoxEODLink.Location = new System.Drawing.Point(110, 90);
            this.textBoxEODLink.Name = "textBoxEODLink";
            this.textBoxEODLink.Size = new System.Drawing.Size(460, 20);
            // 
            // labelFOLink
            // 
            this.labelFOLink.AutoSize = true;
            this.labelFOLink.Location = new System.Drawing.Point(12, 119);
            this.labelFOLink.Name = "labelFOLink";
            this.labelFOLink.Size = new System.Drawing.Size(90, 13);
            this.labelFOLink.Text = "F&&O EOD link:";
            // 
            // textBoxFOLink
            // 
            this.textBoxFOLink.Location = new System.Drawing.Point(110, 116);
            this.textBoxFOLink.Name = "textBoxFOLink";
            this.textBoxFOLink.Size = new System.Drawing.Size(460, 20);
            // 
            // buttonDownloadEOD
            // 
            this.buttonDownloadEOD.Location = new System.Drawing.Point(110, 142);
            this.buttonDownloadEOD.Name = "buttonDownloadEOD";
            this.buttonDownloadEOD.Size = new System.Drawing.Size(140, 23);
            this.buttonDownloadEOD.Text = "Download EOD";
            this.buttonDownloadEOD.UseVisualStyleBackColor = true;
            this.buttonDownloadEOD.Click += new System.EventHandler(this.buttonDownloadEOD_Click);
            // 
            // buttonDownloadFOEOD
            // 
            this.buttonDownloadFOEOD.Location = new System.Drawing.Point(256, 142);
            this.buttonDownloadFOEOD.Name = "buttonDownloadFOEOD";
            this.buttonDownloadFOEOD.Size = new System.Drawing.Size(140, 23);
            this.buttonDownloadFOEOD.Text = "Download F&&O EOD";
            this.buttonDownloadFOEOD.UseVisualStyleBackColor = true;
            this.buttonDownloadFOEOD.Click += new System.EventHandler(this.buttonDownloadFOEOD_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(402, 142);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Location = new System.Drawing.Point(12, 171);
            this.textBoxStatus.Multiline = true;
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ReadOnly = true;
            this.textBoxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxStatus.Size = new System.Drawing.Size(558, 230);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 413);
            this.Controls.Add(this.textBoxStatus);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonDownloadFOEOD);
            this.Controls.Add(this.buttonDownloadEOD);
            this.Controls.Add(this.textBoxFOLink);
            this.Controls.Add(this.labelFOLink);
            this.Controls.Add(this.textBoxEODLink);
            this.Controls.Add(this.labelEODLink);
            this.Controls.Add(this.textBoxFolder);
            this.Controls.Add(this.labelFolder);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.labelEnd);
            this.Controls.Add(this.dateTimePickerStart);
            this.Controls.Add(this.labelStart);
            this.Name = "MainForm";
            this.Text = "NSE EOD downloader";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label labelEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label labelFolder;
        private System.Windows.Forms.TextBox textBoxFolder;
        private System.Windows.Forms.Label labelEODLink;
        private System.Windows.Forms.TextBox textBoxEODLink;
        private System.Windows.Forms.Label labelFOLink;
        private System.Windows.Forms.TextBox textBoxFOLink;
        private System.Windows.Forms.Button buttonDownloadEOD;
        private System.Windows.Forms.Button buttonDownloadFOEOD;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBoxStatus;
    }
}
