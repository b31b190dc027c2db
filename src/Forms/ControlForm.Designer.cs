namespace ZaldeRio.Forms
{
    partial class ControlForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            numericUpDown1 = new NumericUpDown();
            button1 = new Button();
            label2 = new Label();
            textBox1 = new TextBox();
            label3 = new Label();
            textBox2 = new TextBox();
            button2 = new Button();
            label4 = new Label();
            listBox1 = new ListBox();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(380, 20);
            label1.Name = "label1";
            label1.Text = "نوع الشاشة";
            // 
            // numericUpDown1
            // 
            numericUpDown1.Location = new Point(230, 18);
            numericUpDown1.Minimum = 1;
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.RightToLeft = RightToLeft.No;
            numericUpDown1.Size = new Size(120, 27);
            numericUpDown1.TabIndex = 0;
            numericUpDown1.Value = 1;
            // 
            // button1
            // 
            button1.Location = new Point(30, 16);
            button1.Name = "button1";
            button1.Size = new Size(180, 31);
            button1.TabIndex = 1;
            button1.Text = "فتح شاشة ترحيب";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(380, 70);
            label2.Name = "label2";
            label2.Text = "اسم المستخدم";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(230, 67);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(120, 27);
            textBox1.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(380, 110);
            label3.Name = "label3";
            label3.Text = "كلمة المرور";
            // 
            // textBox2
            // 
            textBox2.Location = new Point(230, 107);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(120, 27);
            textBox2.TabIndex = 3;
            textBox2.UseSystemPasswordChar = true;
            // 
            // button2
            // 
            button2.Location = new Point(30, 105);
            button2.Name = "button2";
            button2.Size = new Size(180, 31);
            button2.TabIndex = 4;
            button2.Text = "تسجيل الدخول";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = Color.FromArgb(255, 102, 0);
            label4.Location = new Point(30, 150);
            label4.Name = "label4";
            // 
            // listBox1
            // 
            listBox1.Dock = DockStyle.Bottom;
            listBox1.Location = new Point(0, 190);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(500, 264);
            listBox1.TabIndex = 5;
            // 
            // ControlForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(500, 454);
            Controls.Add(label1);
            Controls.Add(numericUpDown1);
            Controls.Add(button1);
            Controls.Add(label2);
            Controls.Add(textBox1);
            Controls.Add(label3);
            Controls.Add(textBox2);
            Controls.Add(button2);
            Controls.Add(label4);
            Controls.Add(listBox1);
            Name = "ControlForm";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "IIMSE";
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private Label label1;
        private NumericUpDown numericUpDown1;
        private Button button1;
        private Label label2;
        private TextBox textBox1;
        private Label label3;
        private TextBox textBox2;
        private Button button2;
        private Label label4;
        private ListBox listBox1;
    }
}
