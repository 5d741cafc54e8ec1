using System.Drawing;
using System.Windows.Forms;
using System;
namespace FIFA_13_Demo_Tweaker
{
    partial class Form1
    {
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel website;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton dif0;
        private System.Windows.Forms.RadioButton dif3;
        private System.Windows.Forms.RadioButton dif2;
        private System.Windows.Forms.RadioButton dif1;
        private System.Windows.Forms.RadioButton dif4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox halftimeLength;
        private System.Windows.Forms.CheckBox skipIntro;
        private System.Windows.Forms.CheckBox fullscreenMode;
        private System.Windows.Forms.CheckBox linesmenEnabled;
        private System.Windows.Forms.CheckBox linesmenFlagsEnabled;
        private System.Windows.Forms.CheckBox refereeEnabled;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox language;
        private System.Windows.Forms.CheckBox arenaEnabled;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton weather1;
        private System.Windows.Forms.RadioButton weather0;
        private System.Windows.Forms.RadioButton weather2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.website = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveButton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dif4 = new System.Windows.Forms.RadioButton();
            this.dif3 = new System.Windows.Forms.RadioButton();
            this.dif2 = new System.Windows.Forms.RadioButton();
            this.dif1 = new System.Windows.Forms.RadioButton();
            this.dif0 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.halftimeLength = new System.Windows.Forms.TextBox();
            this.skipIntro = new System.Windows.Forms.CheckBox();
            this.fullscreenMode = new System.Windows.Forms.CheckBox();
            this.linesmenEnabled = new System.Windows.Forms.CheckBox();
            this.linesmenFlagsEnabled = new System.Windows.Forms.CheckBox();
            this.refereeEnabled = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.language = new System.Windows.Forms.ComboBox();
            this.arenaEnabled = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.weather2 = new System.Windows.Forms.RadioButton();
            this.weather1 = new System.Windows.Forms.RadioButton();
            this.weather0 = new System.Windows.Forms.RadioButton();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.website});
            this.statusStrip1.Location = new System.Drawing.Point(0, 340);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(584, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            this.website.Name = "website";
            this.website.Size = new System.Drawing.Size(107, 17);
            this.website.Text = "www.tweaker-site.example";
            this.website.Click += new System.EventHandler(this.OpenWebsite);

            this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveButton.Location = new System.Drawing.Point(452, 239);
            this.saveButton.Margin = new System.Windows.Forms.Padding(5);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(120, 35);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "Save settings";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveSettings);

            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.Location = new System.Drawing.Point(166, 239);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 35);
            this.button1.TabIndex = 2;
            this.button1.Text = "Default settings";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.loadDefault);

            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.Location = new System.Drawing.Point(309, 239);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 35);
            this.button2.TabIndex = 3;
            this.button2.Text = "Run game";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.RunGame);

            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 340);
            this.panel1.TabIndex = 4;
            // groupBox1
            this.groupBox1.Controls.Add(this.dif4);
            this.groupBox1.Controls.Add(this.dif3);
            this.groupBox1.Controls.Add(this.dif2);
            this.groupBox1.Controls.Add(this.dif1);
            this.groupBox1.Controls.Add(this.dif0);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBox1.Location = new System.Drawing.Point(166, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(406, 47);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Difficulty";
            // dif4
            this.dif4.AutoSize = true;
            this.dif4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.dif4.Location = new System.Drawing.Point(311, 20);
            this.dif4.Name = "dif4";
            this.dif4.Size = new System.Drawing.Size(83, 19);
            this.dif4.TabIndex = 4;
            this.dif4.TabStop = true;
            this.dif4.Text = "Legendary";
            this.dif4.UseVisualStyleBackColor = true;
            // dif3
            this.dif3.AutoSize = true;
            this.dif3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.dif3.Location = new System.Drawing.Point(215, 20);
            this.dif3.Name = "dif3";
            this.dif3.Size = new System.Drawing.Size(90, 19);
            this.dif3.TabIndex = 3;
            this.dif3.TabStop = true;
            this.dif3.Text = "World Class";
            this.dif3.UseVisualStyleBackColor = true;
            // dif2
            this.dif2.AutoSize = true;
            this.dif2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.dif2.Location = new System.Drawing.Point(166, 20);
            this.dif2.Name = "dif2";
            this.dif2.Size = new System.Drawing.Size(44, 19);
            this.dif2.TabIndex = 2;
            this.dif2.TabStop = true;
            this.dif2.Text = "Pro";
            this.dif2.UseVisualStyleBackColor = true;
            // dif1
            this.dif1.AutoSize = true;
            this.dif1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.dif1.Location = new System.Drawing.Point(83, 20);
            this.dif1.Name = "dif1";
            this.dif1.Size = new System.Drawing.Size(77, 19);
            this.dif1.TabIndex = 1;
            this.dif1.TabStop = true;
            this.dif1.Text = "Semi-Pro";
            this.dif1.UseVisualStyleBackColor = true;
            // dif0
            this.dif0.AutoSize = true;
            this.dif0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.dif0.Location = new System.Drawing.Point(6, 20);
            this.dif0.Name = "dif0";
            this.dif0.Size = new System.Drawing.Size(71, 19);
            this.dif0.TabIndex = 0;
            this.dif0.TabStop = true;
            this.dif0.Text = "Amateur";
            this.dif0.UseVisualStyleBackColor = true;
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.Location = new System.Drawing.Point(172, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "Halftime length:";
            // halftimeLength
            this.halftimeLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.halftimeLength.Location = new System.Drawing.Point(282, 117);
            this.halftimeLength.Name = "halftimeLength";
            this.halftimeLength.Size = new System.Drawing.Size(30, 20);
            this.halftimeLength.TabIndex = 12;
            this.halftimeLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this.skipIntro.AutoSize = true;
            this.skipIntro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.skipIntro.Location = new System.Drawing.Point(319, 177);
            this.skipIntro.Name = "skipIntro";
            this.skipIntro.Size = new System.Drawing.Size(70, 17);
            this.skipIntro.TabIndex = 0;
            this.skipIntro.Text = "Skip intro";
            this.skipIntro.UseVisualStyleBackColor = true;
            // fullscreenMode
            this.fullscreenMode.AutoSize = true;
            this.fullscreenMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fullscreenMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fullscreenMode.Location = new System.Drawing.Point(319, 151);
            this.fullscreenMode.Name = "fullscreenMode";
            this.fullscreenMode.Size = new System.Drawing.Size(103, 17);
            this.fullscreenMode.TabIndex = 13;
            this.fullscreenMode.Text = "Fullscreen mode";
            this.fullscreenMode.UseVisualStyleBackColor = true;
            // linesmenEnabled
            this.linesmenEnabled.AutoSize = true;
            this.linesmenEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.linesmenEnabled.Location = new System.Drawing.Point(175, 151);
            this.linesmenEnabled.Name = "linesmenEnabled";
            this.linesmenEnabled.Size = new System.Drawing.Size(112, 17);
            this.linesmenEnabled.TabIndex = 14;
            this.linesmenEnabled.Text = "Linesmen enabled";
            this.linesmenEnabled.UseVisualStyleBackColor = true;
            // linesmenFlagsEnabled
            this.linesmenFlagsEnabled.AutoSize = true;
            this.linesmenFlagsEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.linesmenFlagsEnabled.ForeColor = System.Drawing.SystemColors.ControlText;
            this.linesmenFlagsEnabled.Location = new System.Drawing.Point(175, 177);
            this.linesmenFlagsEnabled.Name = "linesmenFlagsEnabled";
            this.linesmenFlagsEnabled.Size = new System.Drawing.Size(137, 17);
            this.linesmenFlagsEnabled.TabIndex = 15;
            this.linesmenFlagsEnabled.Text = "Linesmen flags enabled";
            this.linesmenFlagsEnabled.UseVisualStyleBackColor = true;
            // refereeEnabled
            this.refereeEnabled.AutoSize = true;
            this.refereeEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.refereeEnabled.Location = new System.Drawing.Point(175, 203);
            this.refereeEnabled.Name = "refereeEnabled";
            this.refereeEnabled.Size = new System.Drawing.Size(105, 17);
            this.refereeEnabled.TabIndex = 16;
            this.refereeEnabled.Text = "Referee enabled";
            this.refereeEnabled.UseVisualStyleBackColor = true;

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(318, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "minutes";

            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel2.Location = new System.Drawing.Point(160, 280);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(425, 60);
            this.panel2.TabIndex = 18;
            this.panel2.Click += new System.EventHandler(this.OpenWebsite);
            // groupBox2
            this.groupBox2.Controls.Add(this.language);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBox2.Location = new System.Drawing.Point(167, 46);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 52);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Language";
            // language
            this.language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.language.FormattingEnabled = true;
            this.language.Items.AddRange(new object[] {
            "English",
            "French",
            "Italian",
            "German",
            "Spanish",
            "Czech",
            "Hungarian",
            "Polish",
            "Russian"});
            this.language.Location = new System.Drawing.Point(48, 22);
            this.language.Name = "language";
            this.language.Size = new System.Drawing.Size(121, 24);
            this.language.TabIndex = 0;
            this.arenaEnabled.AutoSize = true;
            this.arenaEnabled.Location = new System.Drawing.Point(319, 203);
            this.arenaEnabled.Name = "arenaEnabled";
            this.arenaEnabled.Size = new System.Drawing.Size(97, 17);
            this.arenaEnabled.TabIndex = 20;
            this.arenaEnabled.Text = "Direct to Arena";
            this.arenaEnabled.UseVisualStyleBackColor = true;
            // groupBox3
            this.groupBox3.Controls.Add(this.weather2);
            this.groupBox3.Controls.Add(this.weather1);
            this.groupBox3.Controls.Add(this.weather0);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBox3.Location = new System.Drawing.Point(372, 46);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 52);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Weather";
            // weather2
            this.weather2.AutoSize = true;
            this.weather2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.weather2.Location = new System.Drawing.Point(130, 22);
            this.weather2.Name = "weather2";
            this.weather2.Size = new System.Drawing.Size(56, 19);
            this.weather2.TabIndex = 2;
            this.weather2.TabStop = true;
            this.weather2.Text = "Snow";
            this.weather2.UseVisualStyleBackColor = true;
            // weather1
            this.weather1.AutoSize = true;
            this.weather1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.weather1.Location = new System.Drawing.Point(73, 23);
            this.weather1.Name = "weather1";
            this.weather1.Size = new System.Drawing.Size(51, 19);
            this.weather1.TabIndex = 1;
            this.weather1.TabStop = true;
            this.weather1.Text = "Rain";
            this.weather1.UseVisualStyleBackColor = true;
            // weather0
            this.weather0.AutoSize = true;
            this.weather0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.weather0.Location = new System.Drawing.Point(24, 23);
            this.weather0.Name = "weather0";
            this.weather0.Size = new System.Drawing.Size(43, 19);
            this.weather0.TabIndex = 0;
            this.weather0.TabStop = true;
            this.weather0.Text = "Dry";
            this.weather0.UseVisualStyleBackColor = true;
            // Form1
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.arenaEnabled);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.refereeEnabled);
            this.Controls.Add(this.linesmenFlagsEnabled);
            this.Controls.Add(this.linesmenEnabled);
            this.Controls.Add(this.fullscreenMode);
            this.Controls.Add(this.skipIntro);
            this.Controls.Add(this.halftimeLength);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "FIFA 13 Demo Tweaker by Sample Author - tweaker-site.example";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
