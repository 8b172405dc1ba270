namespace HelloWorld
{
    partial class Main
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxPort = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ID_textbox = new System.Windows.Forms.TextBox();
            this.buttonopen = new System.Windows.Forms.Button();
            this.buttonparameter = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.reading_label = new System.Windows.Forms.Label();
            this.readtimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port";
            // 
            // cbxPort
            // 
            this.cbxPort.FormattingEnabled = true;
            this.cbxPort.Location = new System.Drawing.Point(112, 20);
            this.cbxPort.Name = "cbxPort";
            this.cbxPort.Size = new System.Drawing.Size(200, 20);
            this.cbxPort.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "ID";
            // 
            // ID_textbox
            // 
            this.ID_textbox.Location = new System.Drawing.Point(112, 50);
            this.ID_textbox.Name = "ID_textbox";
            this.ID_textbox.Size = new System.Drawing.Size(100, 21);
            this.ID_textbox.TabIndex = 3;
            this.ID_textbox.Text = "1";
            // 
            // buttonopen
            // 
            this.buttonopen.Location = new System.Drawing.Point(237, 48);
            this.buttonopen.Name = "buttonopen";
            this.buttonopen.Size = new System.Drawing.Size(75, 23);
            this.buttonopen.TabIndex = 4;
            this.buttonopen.Text = "Open";
            this.buttonopen.UseVisualStyleBackColor = true;
            this.buttonopen.Click += new System.EventHandler(this.buttonopen_Click);
            // 
            // buttonparameter
            // 
            this.buttonparameter.Location = new System.Drawing.Point(237, 84);
            this.buttonparameter.Name = "buttonparameter";
            this.buttonparameter.Size = new System.Drawing.Size(75, 23);
            this.buttonparameter.TabIndex = 5;
            this.buttonparameter.Text = "Parameter";
            this.buttonparameter.UseVisualStyleBackColor = true;
            this.buttonparameter.Click += new System.EventHandler(this.buttonparameter_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "Reading";
            // 
            // reading_label
            // 
            this.reading_label.AutoSize = true;
            this.reading_label.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reading_label.Location = new System.Drawing.Point(112, 85);
            this.reading_label.Name = "reading_label";
            this.reading_label.Size = new System.Drawing.Size(19, 19);
            this.reading_label.TabIndex = 7;
            this.reading_label.Text = "--";
            // 
            // readtimer
            // 
            this.readtimer.Interval = 1000;
            this.readtimer.Tick += new System.EventHandler(this.readtimer_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 125);
            this.Controls.Add(this.reading_label);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonparameter);
            this.Controls.Add(this.buttonopen);
            this.Controls.Add(this.ID_textbox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbxPort);
            this.Controls.Add(this.label1);
            this.Name = "Main";
            this.Text = "Gas Sensor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ID_textbox;
        private System.Windows.Forms.Button buttonopen;
        private System.Windows.Forms.Button buttonparameter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label reading_label;
        private System.Windows.Forms.Timer readtimer;
    }
}
