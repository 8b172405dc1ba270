namespace HelloWorld
{
    partial class Parameter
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
            this.buttonread = new System.Windows.Forms.Button();
            this.buttonwrite = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.s_textBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.addr_textbox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.base_textbox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.type_lable = new System.Windows.Forms.Label();
            this.Device_ID_textbox = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.SN_label = new System.Windows.Forms.Label();
            this.FW_label = new System.Windows.Forms.Label();
            this.cbxBaudRate = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_cal = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cal_value_textbox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.t2_textBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.caltimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // buttonread
            // 
            this.buttonread.Location = new System.Drawing.Point(33, 367);
            this.buttonread.Name = "buttonread";
            this.buttonread.Size = new System.Drawing.Size(75, 23);
            this.buttonread.TabIndex = 87;
            this.buttonread.Text = "Read";
            this.buttonread.UseVisualStyleBackColor = true;
            this.buttonread.Click += new System.EventHandler(this.buttonread_Click);
            // 
            // buttonwrite
            // 
            this.buttonwrite.Location = new System.Drawing.Point(154, 367);
            this.buttonwrite.Name = "buttonwrite";
            this.buttonwrite.Size = new System.Drawing.Size(75, 23);
            this.buttonwrite.TabIndex = 88;
            this.buttonwrite.Text = "Write";
            this.buttonwrite.UseVisualStyleBackColor = true;
            this.buttonwrite.Click += new System.EventHandler(this.buttonwrite_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 99;
            this.label7.Text = "Sensor SN";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(35, 207);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(131, 12);
            this.label8.TabIndex = 101;
            this.label8.Text = "Sensitivity（uA/ppm）";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // s_textBox
            // 
            this.s_textBox.AcceptsTab = true;
            this.s_textBox.Location = new System.Drawing.Point(169, 198);
            this.s_textBox.Name = "s_textBox";
            this.s_textBox.Size = new System.Drawing.Size(100, 21);
            this.s_textBox.TabIndex = 102;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(35, 143);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 103;
            this.label9.Text = "I2C Address";
            // 
            // addr_textbox
            // 
            this.addr_textbox.AcceptsTab = true;
            this.addr_textbox.Location = new System.Drawing.Point(169, 134);
            this.addr_textbox.Name = "addr_textbox";
            this.addr_textbox.Size = new System.Drawing.Size(100, 21);
            this.addr_textbox.TabIndex = 104;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(35, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 105;
            this.label10.Text = "FW Version";
            // 
            // base_textbox
            // 
            this.base_textbox.AcceptsTab = true;
            this.base_textbox.Location = new System.Drawing.Point(169, 262);
            this.base_textbox.Name = "base_textbox";
            this.base_textbox.Size = new System.Drawing.Size(100, 21);
            this.base_textbox.TabIndex = 110;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(35, 271);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 109;
            this.label12.Text = "Zero";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(305, 260);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 111;
            this.button1.Text = "Zero CAL";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(35, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 12);
            this.label21.TabIndex = 203;
            this.label21.Text = "Sensor Type";
            // 
            // type_lable
            // 
            this.type_lable.AutoSize = true;
            this.type_lable.Location = new System.Drawing.Point(112, 24);
            this.type_lable.Name = "type_lable";
            this.type_lable.Size = new System.Drawing.Size(17, 12);
            this.type_lable.TabIndex = 204;
            this.type_lable.Text = "xx";
            // 
            // Device_ID_textbox
            // 
            this.Device_ID_textbox.AcceptsTab = true;
            this.Device_ID_textbox.Location = new System.Drawing.Point(169, 168);
            this.Device_ID_textbox.Name = "Device_ID_textbox";
            this.Device_ID_textbox.Size = new System.Drawing.Size(100, 21);
            this.Device_ID_textbox.TabIndex = 206;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(35, 177);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 205;
            this.label22.Text = "ID";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(305, 303);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 207;
            this.button2.Text = "S CAL";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(305, 367);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 210;
            this.button3.Text = "Factory";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(386, 367);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 225;
            this.button4.Text = "Factory ID";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // SN_label
            // 
            this.SN_label.AutoSize = true;
            this.SN_label.Location = new System.Drawing.Point(111, 54);
            this.SN_label.Name = "SN_label";
            this.SN_label.Size = new System.Drawing.Size(59, 12);
            this.SN_label.TabIndex = 211;
            this.SN_label.Text = "1234     ";
            // 
            // FW_label
            // 
            this.FW_label.AutoSize = true;
            this.FW_label.Location = new System.Drawing.Point(112, 84);
            this.FW_label.Name = "FW_label";
            this.FW_label.Size = new System.Drawing.Size(23, 12);
            this.FW_label.TabIndex = 212;
            this.FW_label.Text = "0.1";
            // 
            // cbxBaudRate
            // 
            this.cbxBaudRate.FormattingEnabled = true;
            this.cbxBaudRate.Location = new System.Drawing.Point(169, 103);
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.Size = new System.Drawing.Size(100, 20);
            this.cbxBaudRate.TabIndex = 214;
            this.cbxBaudRate.Text = "115200";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(35, 111);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 12);
            this.label24.TabIndex = 213;
            this.label24.Text = "Baud Rate";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 309);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 215;
            this.label1.Text = "Cal Gas";
            this.label1.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // label_cal
            // 
            this.label_cal.AutoSize = true;
            this.label_cal.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_cal.Location = new System.Drawing.Point(173, 336);
            this.label_cal.Name = "label_cal";
            this.label_cal.Size = new System.Drawing.Size(0, 19);
            this.label_cal.TabIndex = 217;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(217, 308);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 220;
            this.label28.Text = "(0~255ppm)";
            // 
            // cal_value_textbox
            // 
            this.cal_value_textbox.AcceptsTab = true;
            this.cal_value_textbox.Location = new System.Drawing.Point(170, 302);
            this.cal_value_textbox.Name = "cal_value_textbox";
            this.cal_value_textbox.Size = new System.Drawing.Size(45, 21);
            this.cal_value_textbox.TabIndex = 219;
            this.cal_value_textbox.Text = "2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 342);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 221;
            this.label2.Text = "Count down ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 238);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 12);
            this.label3.TabIndex = 222;
            this.label3.Text = "Moving Average（S）";
            this.label3.Visible = false;
            // 
            // t2_textBox
            // 
            this.t2_textBox.AcceptsTab = true;
            this.t2_textBox.Location = new System.Drawing.Point(169, 230);
            this.t2_textBox.Name = "t2_textBox";
            this.t2_textBox.Size = new System.Drawing.Size(100, 21);
            this.t2_textBox.TabIndex = 223;
            this.t2_textBox.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(303, 233);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 224;
            this.label4.Text = "(8~120)";
            this.label4.Visible = false;
            // 
            // caltimer
            // 
            this.caltimer.Interval = 1000;
            this.caltimer.Tick += new System.EventHandler(this.caltimer_Tick);
            // 
            // Parameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 405);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.t2_textBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.cal_value_textbox);
            this.Controls.Add(this.label_cal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbxBaudRate);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.FW_label);
            this.Controls.Add(this.SN_label);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Device_ID_textbox);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.type_lable);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.base_textbox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.addr_textbox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.s_textBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttonwrite);
            this.Controls.Add(this.buttonread);
            this.Name = "Parameter";
            this.Text = "Parameter";
            this.Load += new System.EventHandler(this.Parameter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonread;
        private System.Windows.Forms.Button buttonwrite;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox s_textBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox addr_textbox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox base_textbox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label type_lable;
        private System.Windows.Forms.TextBox Device_ID_textbox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label SN_label;
        private System.Windows.Forms.Label FW_label;
        private System.Windows.Forms.ComboBox cbxBaudRate;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_cal;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox cal_value_textbox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox t2_textBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer caltimer;
    }
}
