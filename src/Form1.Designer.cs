namespace WinFormsApp1
{
    partial class Form1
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
            listBox1 = new ListBox();
            label1 = new Label();
            pixelBox1 = new pixelBox();
            button1 = new Button();
            typeImageSlot1 = new pixelBox();
            typeImageSlot2 = new pixelBox();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            hpLabel = new Label();
            attackLabel = new Label();
            defenceLabel = new Label();
            specAttackLabel = new Label();
            specDefenceLabel = new Label();
            speedLabel = new Label();
            panel1 = new Panel();
            movesListBox = new ListBox();
            label8 = new Label();
            button2 = new Button();
            button3 = new Button();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            ability1Desc = new Label();
            ability1Name = new Label();
            tabPage2 = new TabPage();
            ability2Desc = new Label();
            ability2Name = new Label();
            panel2 = new Panel();
            numericUpDown1 = new NumericUpDown();
            label9 = new Label();
            button4 = new Button();
            genusLabel = new Label();
            tabControl2 = new TabControl();
            tabPage3 = new TabPage();
            tabPage4 = new TabPage();
            pixelBox2 = new pixelBox();
            label10 = new Label();
            ((System.ComponentModel.ISupportInitialize)pixelBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)typeImageSlot1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)typeImageSlot2).BeginInit();
            panel1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
            tabControl2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pixelBox2).BeginInit();
            SuspendLayout();
            // 
            // listBox1
            // 
            listBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            listBox1.FormattingEnabled = true;
            listBox1.Location = new Point(1553, 12);
            listBox1.Name = "listBox1";
            listBox1.ScrollAlwaysVisible = true;
            listBox1.Size = new Size(308, 932);
            listBox1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 20F);
            label1.Location = new Point(12, 12);
            label1.Name = "label1";
            label1.Size = new Size(163, 72);
            label1.TabIndex = 1;
            label1.Text = "name";
            // 
            // pixelBox1
            // 
            pixelBox1.BorderStyle = BorderStyle.FixedSingle;
            pixelBox1.Location = new Point(0, 0);
            pixelBox1.Name = "pixelBox1";
            pixelBox1.Size = new Size(346, 303);
            pixelBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pixelBox1.TabIndex = 3;
            pixelBox1.TabStop = false;
            // 
            // button1
            // 
            button1.Location = new Point(1397, 12);
            button1.Name = "button1";
            button1.Size = new Size(150, 83);
            button1.TabIndex = 4;
            button1.Text = "Get Pokemon";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // typeImageSlot1
            // 
            typeImageSlot1.Location = new Point(12, 450);
            typeImageSlot1.Name = "typeImageSlot1";
            typeImageSlot1.Size = new Size(174, 54);
            typeImageSlot1.SizeMode = PictureBoxSizeMode.Zoom;
            typeImageSlot1.TabIndex = 5;
            typeImageSlot1.TabStop = false;
            // 
            // typeImageSlot2
            // 
            typeImageSlot2.Location = new Point(196, 450);
            typeImageSlot2.Name = "typeImageSlot2";
            typeImageSlot2.Size = new Size(174, 54);
            typeImageSlot2.SizeMode = PictureBoxSizeMode.Zoom;
            typeImageSlot2.TabIndex = 6;
            typeImageSlot2.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(3, 0);
            label2.Name = "label2";
            label2.Size = new Size(50, 32);
            label2.TabIndex = 7;
            label2.Text = "Hp:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(3, 32);
            label3.Name = "label3";
            label3.Size = new Size(85, 32);
            label3.TabIndex = 8;
            label3.Text = "Attack:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(3, 64);
            label4.Name = "label4";
            label4.Size = new Size(107, 32);
            label4.TabIndex = 9;
            label4.Text = "Defense:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(3, 96);
            label5.Name = "label5";
            label5.Size = new Size(143, 32);
            label5.TabIndex = 10;
            label5.Text = "Spec Attack:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(3, 128);
            label6.Name = "label6";
            label6.Size = new Size(165, 32);
            label6.TabIndex = 11;
            label6.Text = "Spec Defense:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(3, 160);
            label7.Name = "label7";
            label7.Size = new Size(86, 32);
            label7.TabIndex = 12;
            label7.Text = "Speed:";
            // 
            // hpLabel
            // 
            hpLabel.AutoSize = true;
            hpLabel.Location = new Point(283, 0);
            hpLabel.Name = "hpLabel";
            hpLabel.Size = new Size(78, 32);
            hpLabel.TabIndex = 13;
            hpLabel.Text = "label8";
            // 
            // attackLabel
            // 
            attackLabel.AutoSize = true;
            attackLabel.Location = new Point(283, 32);
            attackLabel.Name = "attackLabel";
            attackLabel.Size = new Size(78, 32);
            attackLabel.TabIndex = 14;
            attackLabel.Text = "label8";
            // 
            // defenceLabel
            // 
            defenceLabel.AutoSize = true;
            defenceLabel.Location = new Point(283, 64);
            defenceLabel.Name = "defenceLabel";
            defenceLabel.Size = new Size(78, 32);
            defenceLabel.TabIndex = 15;
            defenceLabel.Text = "label8";
            // 
            // specAttackLabel
            // 
            specAttackLabel.AutoSize = true;
            specAttackLabel.Location = new Point(283, 96);
            specAttackLabel.Name = "specAttackLabel";
            specAttackLabel.Size = new Size(78, 32);
            specAttackLabel.TabIndex = 16;
            specAttackLabel.Text = "label8";
            // 
            // specDefenceLabel
            // 
            specDefenceLabel.AutoSize = true;
            specDefenceLabel.Location = new Point(283, 128);
            specDefenceLabel.Name = "specDefenceLabel";
            specDefenceLabel.Size = new Size(78, 32);
            specDefenceLabel.TabIndex = 17;
            specDefenceLabel.Text = "label8";
            // 
            // speedLabel
            // 
            speedLabel.AutoSize = true;
            speedLabel.Location = new Point(283, 160);
            speedLabel.Name = "speedLabel";
            speedLabel.Size = new Size(78, 32);
            speedLabel.TabIndex = 18;
            speedLabel.Text = "label8";
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(label4);
            panel1.Controls.Add(speedLabel);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(specDefenceLabel);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(specAttackLabel);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(defenceLabel);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(attackLabel);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(hpLabel);
            panel1.Location = new Point(12, 510);
            panel1.Name = "panel1";
            panel1.Size = new Size(400, 200);
            panel1.TabIndex = 19;
            // 
            // movesListBox
            // 
            movesListBox.FormattingEnabled = true;
            movesListBox.Location = new Point(568, 44);
            movesListBox.Name = "movesListBox";
            movesListBox.Size = new Size(240, 900);
            movesListBox.TabIndex = 20;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(568, 9);
            label8.Name = "label8";
            label8.Size = new Size(84, 32);
            label8.TabIndex = 21;
            label8.Text = "moves";
            // 
            // button2
            // 
            button2.Location = new Point(814, 44);
            button2.Name = "button2";
            button2.Size = new Size(150, 86);
            button2.TabIndex = 22;
            button2.Text = "Get\r\nMove\r\n";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // button3
            // 
            button3.Location = new Point(1397, 861);
            button3.Name = "button3";
            button3.Size = new Size(150, 83);
            button3.TabIndex = 23;
            button3.Text = "Get\r\nRandom";
            button3.UseVisualStyleBackColor = true;
            button3.Click += button3_Click;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Location = new Point(16, 716);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(546, 228);
            tabControl1.TabIndex = 24;
            // 
            // tabPage1
            // 
            tabPage1.AutoScroll = true;
            tabPage1.BorderStyle = BorderStyle.FixedSingle;
            tabPage1.Controls.Add(ability1Desc);
            tabPage1.Controls.Add(ability1Name);
            tabPage1.Location = new Point(8, 46);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(530, 174);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Ability 1";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // ability1Desc
            // 
            ability1Desc.AutoSize = true;
            ability1Desc.Font = new Font("Segoe UI", 8F);
            ability1Desc.Location = new Point(6, 44);
            ability1Desc.MaximumSize = new Size(480, 0);
            ability1Desc.Name = "ability1Desc";
            ability1Desc.Size = new Size(71, 30);
            ability1Desc.TabIndex = 1;
            ability1Desc.Text = "label9";
            // 
            // ability1Name
            // 
            ability1Name.AutoSize = true;
            ability1Name.Font = new Font("Segoe UI", 10F);
            ability1Name.Location = new Point(6, 3);
            ability1Name.Name = "ability1Name";
            ability1Name.Size = new Size(90, 37);
            ability1Name.TabIndex = 0;
            ability1Name.Text = "label9";
            // 
            // tabPage2
            // 
            tabPage2.AutoScroll = true;
            tabPage2.BorderStyle = BorderStyle.FixedSingle;
            tabPage2.Controls.Add(ability2Desc);
            tabPage2.Controls.Add(ability2Name);
            tabPage2.Location = new Point(8, 46);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(530, 174);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Ability 2";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // ability2Desc
            // 
            ability2Desc.AutoSize = true;
            ability2Desc.Font = new Font("Segoe UI", 8F);
            ability2Desc.Location = new Point(6, 44);
            ability2Desc.MaximumSize = new Size(480, 0);
            ability2Desc.Name = "ability2Desc";
            ability2Desc.Size = new Size(71, 30);
            ability2Desc.TabIndex = 26;
            ability2Desc.Text = "label9";
            // 
            // ability2Name
            // 
            ability2Name.AutoSize = true;
            ability2Name.Font = new Font("Segoe UI", 10F);
            ability2Name.Location = new Point(6, 3);
            ability2Name.Name = "ability2Name";
            ability2Name.Size = new Size(90, 37);
            ability2Name.TabIndex = 25;
            ability2Name.Text = "label9";
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(label10);
            panel2.Controls.Add(numericUpDown1);
            panel2.Location = new Point(814, 575);
            panel2.Name = "panel2";
            panel2.Size = new Size(577, 369);
            panel2.TabIndex = 25;
            // 
            // numericUpDown1
            // 
            numericUpDown1.Location = new Point(3, 3);
            numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(240, 39);
            numericUpDown1.TabIndex = 0;
            numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown1.ValueChanged += numericUpDown1_ValueChanged;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(814, 540);
            label9.Name = "label9";
            label9.Size = new Size(79, 32);
            label9.TabIndex = 26;
            label9.Text = "Levels";
            // 
            // button4
            // 
            button4.Location = new Point(376, 450);
            button4.Name = "button4";
            button4.Size = new Size(186, 54);
            button4.TabIndex = 27;
            button4.Text = "Open Dex";
            button4.UseVisualStyleBackColor = true;
            button4.Click += button4_Click;
            // 
            // genusLabel
            // 
            genusLabel.AutoSize = true;
            genusLabel.Font = new Font("Segoe UI", 10F);
            genusLabel.Location = new Point(376, 87);
            genusLabel.MaximumSize = new Size(188, 0);
            genusLabel.Name = "genusLabel";
            genusLabel.Size = new Size(105, 37);
            genusLabel.TabIndex = 28;
            genusLabel.Text = "label10";
            // 
            // tabControl2
            // 
            tabControl2.Alignment = TabAlignment.Bottom;
            tabControl2.Controls.Add(tabPage3);
            tabControl2.Controls.Add(tabPage4);
            tabControl2.Location = new Point(12, 87);
            tabControl2.Multiline = true;
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new Size(362, 357);
            tabControl2.TabIndex = 29;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(pixelBox1);
            tabPage3.Location = new Point(8, 8);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(346, 303);
            tabPage3.TabIndex = 0;
            tabPage3.Text = "Normal";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(pixelBox2);
            tabPage4.Location = new Point(8, 8);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(346, 303);
            tabPage4.TabIndex = 1;
            tabPage4.Text = "Shiny";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // pixelBox2
            // 
            pixelBox2.BorderStyle = BorderStyle.FixedSingle;
            pixelBox2.Location = new Point(0, 0);
            pixelBox2.Name = "pixelBox2";
            pixelBox2.Size = new Size(346, 303);
            pixelBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pixelBox2.TabIndex = 30;
            pixelBox2.TabStop = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(212, 186);
            label10.Name = "label10";
            label10.Size = new Size(129, 32);
            label10.TabIndex = 1;
            label10.Text = "Unfinished";
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(13F, 32F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1873, 970);
            Controls.Add(tabControl2);
            Controls.Add(genusLabel);
            Controls.Add(button4);
            Controls.Add(label9);
            Controls.Add(panel2);
            Controls.Add(tabControl1);
            Controls.Add(button3);
            Controls.Add(button2);
            Controls.Add(label8);
            Controls.Add(movesListBox);
            Controls.Add(panel1);
            Controls.Add(typeImageSlot2);
            Controls.Add(typeImageSlot1);
            Controls.Add(button1);
            Controls.Add(label1);
            Controls.Add(listBox1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "Form1";
            Text = "PokeDictonary";
            Load += Form1_Load;
            ((System.ComponentModel.ISupportInitialize)pixelBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)typeImageSlot1).EndInit();
            ((System.ComponentModel.ISupportInitialize)typeImageSlot2).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
            tabControl2.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pixelBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private ListBox listBox1;
        private Label label1;
        private pixelBox pixelBox1;
        private Button button1;
        private pixelBox typeImageSlot1;
        private pixelBox typeImageSlot2;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label hpLabel;
        private Label attackLabel;
        private Label defenceLabel;
        private Label specAttackLabel;
        private Label specDefenceLabel;
        private Label speedLabel;
        private Panel panel1;
        private ListBox movesListBox;
        private Label label8;
        private Button button2;
        private Button button3;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label ability1Desc;
        private Label ability1Name;
        private Label ability2Desc;
        private Label ability2Name;
        private Panel panel2;
        private NumericUpDown numericUpDown1;
        private Label label9;
        private Button button4;
        private Label genusLabel;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private pixelBox pixelBox2;
        private Label label10;
    }
}
