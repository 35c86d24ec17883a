namespace WinFormsApp1
{
    partial class moveform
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
            typeImageBox = new pixelBox();
            nameLabel = new Label();
            effectLabel = new Label();
            shortEffectLabel = new Label();
            ppLabel = new Label();
            priorityLabel = new Label();
            powerLabel = new Label();
            accuracyLabel = new Label();
            damageClassLabel = new Label();
            ((System.ComponentModel.ISupportInitialize)typeImageBox).BeginInit();
            SuspendLayout();
            // 
            // typeImageBox
            // 
            typeImageBox.Location = new Point(12, 22);
            typeImageBox.Name = "typeImageBox";
            typeImageBox.Size = new Size(174, 54);
            typeImageBox.SizeMode = PictureBoxSizeMode.Zoom;
            typeImageBox.TabIndex = 0;
            typeImageBox.TabStop = false;
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Font = new Font("Segoe UI", 20F);
            nameLabel.Location = new Point(196, 12);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new Size(163, 72);
            nameLabel.TabIndex = 1;
            nameLabel.Text = "name";
            // 
            // effectLabel
            // 
            effectLabel.AutoSize = true;
            effectLabel.Location = new Point(12, 100);
            effectLabel.MaximumSize = new Size(1000, 0);
            effectLabel.Name = "effectLabel";
            effectLabel.Size = new Size(78, 32);
            effectLabel.TabIndex = 2;
            effectLabel.Text = "effect";
            // 
            // shortEffectLabel
            // 
            shortEffectLabel.AutoSize = true;
            shortEffectLabel.Location = new Point(12, 300);
            shortEffectLabel.MaximumSize = new Size(1000, 0);
            shortEffectLabel.Name = "shortEffectLabel";
            shortEffectLabel.Size = new Size(140, 32);
            shortEffectLabel.TabIndex = 3;
            shortEffectLabel.Text = "short effect";
            // 
            // ppLabel
            // 
            ppLabel.AutoSize = true;
            ppLabel.Location = new Point(12, 420);
            ppLabel.Name = "ppLabel";
            ppLabel.Size = new Size(50, 32);
            ppLabel.TabIndex = 4;
            ppLabel.Text = "PP:";
            // 
            // priorityLabel
            // 
            priorityLabel.AutoSize = true;
            priorityLabel.Location = new Point(12, 460);
            priorityLabel.Name = "priorityLabel";
            priorityLabel.Size = new Size(100, 32);
            priorityLabel.TabIndex = 5;
            priorityLabel.Text = "Priority:";
            // 
            // powerLabel
            // 
            powerLabel.AutoSize = true;
            powerLabel.Location = new Point(12, 500);
            powerLabel.Name = "powerLabel";
            powerLabel.Size = new Size(85, 32);
            powerLabel.TabIndex = 6;
            powerLabel.Text = "Power:";
            // 
            // accuracyLabel
            // 
            accuracyLabel.AutoSize = true;
            accuracyLabel.Location = new Point(12, 540);
            accuracyLabel.Name = "accuracyLabel";
            accuracyLabel.Size = new Size(115, 32);
            accuracyLabel.TabIndex = 7;
            accuracyLabel.Text = "Accuracy:";
            // 
            // damageClassLabel
            // 
            damageClassLabel.AutoSize = true;
            damageClassLabel.Location = new Point(12, 580);
            damageClassLabel.Name = "damageClassLabel";
            damageClassLabel.Size = new Size(165, 32);
            damageClassLabel.TabIndex = 8;
            damageClassLabel.Text = "Damage class:";
            // 
            // moveform
            // 
            AutoScaleDimensions = new SizeF(13F, 32F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1024, 640);
            Controls.Add(damageClassLabel);
            Controls.Add(accuracyLabel);
            Controls.Add(powerLabel);
            Controls.Add(priorityLabel);
            Controls.Add(ppLabel);
            Controls.Add(shortEffectLabel);
            Controls.Add(effectLabel);
            Controls.Add(nameLabel);
            Controls.Add(typeImageBox);
            Name = "moveform";
            Text = "moveform";
            ((System.ComponentModel.ISupportInitialize)typeImageBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private pixelBox typeImageBox;
        private Label nameLabel;
        private Label effectLabel;
        private Label shortEffectLabel;
        private Label ppLabel;
        private Label priorityLabel;
        private Label powerLabel;
        private Label accuracyLabel;
        private Label damageClassLabel;
    }
}
