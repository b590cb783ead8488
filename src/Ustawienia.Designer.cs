namespace Reversi
{
    partial class Ustawienia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ustawienia));
            this.buttonZatwierdzStrategieBotow = new System.Windows.Forms.Button();
            this.comboBoxBot1Strategia = new System.Windows.Forms.ComboBox();
            this.labelBot1Strategia = new System.Windows.Forms.Label();
            this.labelBot2Strategia = new System.Windows.Forms.Label();
            this.comboBoxBot2Strategia = new System.Windows.Forms.ComboBox();
            this.labelOpoznienie = new System.Windows.Forms.Label();
            this.numericUpDownOpoznienie = new System.Windows.Forms.NumericUpDown();
            this.checkBoxOdciecieAlfaBeta = new System.Windows.Forms.CheckBox();
            this.comboBoxGlebokoscPrzeszukiwan = new System.Windows.Forms.ComboBox();
            this.labelGlebokoscPrzeszukiwan = new System.Windows.Forms.Label();
            this.tabControlUstawienia = new System.Windows.Forms.TabControl();
            this.tabPageStrategieBotow = new System.Windows.Forms.TabPage();
            this.tabPageAlgorytmMiniMax = new System.Windows.Forms.TabPage();
            this.buttonZatwierdzAlgorytmMiniMax = new System.Windows.Forms.Button();
            this.tabPageOpoznienie = new System.Windows.Forms.TabPage();
            this.buttonZatwierdzOpoznienie = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpoznienie)).BeginInit();
            this.tabControlUstawienia.SuspendLayout();
            this.tabPageStrategieBotow.SuspendLayout();
            this.tabPageAlgorytmMiniMax.SuspendLayout();
            this.tabPageOpoznienie.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonZatwierdzStrategieBotow
            // 
            this.buttonZatwierdzStrategieBotow.Location = new System.Drawing.Point(120, 110);
            this.buttonZatwierdzStrategieBotow.Name = "buttonZatwierdzStrategieBotow";
            this.buttonZatwierdzStrategieBotow.Size = new System.Drawing.Size(75, 23);
            this.buttonZatwierdzStrategieBotow.TabIndex = 2;
            this.buttonZatwierdzStrategieBotow.Text = "Zatwierdź";
            this.buttonZatwierdzStrategieBotow.UseVisualStyleBackColor = true;
            this.buttonZatwierdzStrategieBotow.Click += new System.EventHandler(this.buttonZatwierdz);
            // 
            // comboBoxBot1Strategia
            // 
            this.comboBoxBot1Strategia.FormattingEnabled = true;
            this.comboBoxBot1Strategia.Location = new System.Drawing.Point(15, 27);
            this.comboBoxBot1Strategia.Name = "comboBoxBot1Strategia";
            this.comboBoxBot1Strategia.Size = new System.Drawing.Size(299, 21);
            this.comboBoxBot1Strategia.TabIndex = 4;
            // 
            // labelBot1Strategia
            // 
            this.labelBot1Strategia.AutoSize = true;
            this.labelBot1Strategia.ForeColor = System.Drawing.Color.Green;
            this.labelBot1Strategia.Location = new System.Drawing.Point(12, 11);
            this.labelBot1Strategia.Name = "labelBot1Strategia";
            this.labelBot1Strategia.Size = new System.Drawing.Size(84, 13);
            this.labelBot1Strategia.TabIndex = 5;
            this.labelBot1Strategia.Text = "BOT 1 strategia:";
            // 
            // labelBot2Strategia
            // 
            this.labelBot2Strategia.AutoSize = true;
            this.labelBot2Strategia.ForeColor = System.Drawing.Color.Sienna;
            this.labelBot2Strategia.Location = new System.Drawing.Point(12, 61);
            this.labelBot2Strategia.Name = "labelBot2Strategia";
            this.labelBot2Strategia.Size = new System.Drawing.Size(84, 13);
            this.labelBot2Strategia.TabIndex = 7;
            this.labelBot2Strategia.Text = "BOT 2 strategia:";
            // 
            // comboBoxBot2Strategia
            // 
            this.comboBoxBot2Strategia.FormattingEnabled = true;
            this.comboBoxBot2Strategia.Location = new System.Drawing.Point(15, 77);
            this.comboBoxBot2Strategia.Name = "comboBoxBot2Strategia";
            this.comboBoxBot2Strategia.Size = new System.Drawing.Size(299, 21);
            this.comboBoxBot2Strategia.TabIndex = 6;
            // 
            // labelOpoznienie
            // 
            this.labelOpoznienie.AutoSize = true;
            this.labelOpoznienie.Location = new System.Drawing.Point(12, 11);
            this.labelOpoznienie.Name = "labelOpoznienie";
            this.labelOpoznienie.Size = new System.Drawing.Size(85, 13);
            this.labelOpoznienie.TabIndex = 8;
            this.labelOpoznienie.Text = "Opóźnienie [ms]:";
            // 
            // numericUpDownOpoznienie
            // 
            this.numericUpDownOpoznienie.Location = new System.Drawing.Point(15, 27);
            this.numericUpDownOpoznienie.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownOpoznienie.Name = "numericUpDownOpoznienie";
            this.numericUpDownOpoznienie.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownOpoznienie.TabIndex = 9;
            this.numericUpDownOpoznienie.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // checkBoxOdciecieAlfaBeta
            // 
            this.checkBoxOdciecieAlfaBeta.AutoSize = true;
            this.checkBoxOdciecieAlfaBeta.Location = new System.Drawing.Point(12, 61);
            this.checkBoxOdciecieAlfaBeta.Name = "checkBoxOdciecieAlfaBeta";
            this.checkBoxOdciecieAlfaBeta.Size = new System.Drawing.Size(120, 17);
            this.checkBoxOdciecieAlfaBeta.TabIndex = 10;
            this.checkBoxOdciecieAlfaBeta.Text = "Odcięcie Alfa - Beta";
            this.checkBoxOdciecieAlfaBeta.UseVisualStyleBackColor = true;
            // 
            // comboBoxGlebokoscPrzeszukiwan
            // 
            this.comboBoxGlebokoscPrzeszukiwan.FormattingEnabled = true;
            this.comboBoxGlebokoscPrzeszukiwan.Location = new System.Drawing.Point(15, 27);
            this.comboBoxGlebokoscPrzeszukiwan.Name = "comboBoxGlebokoscPrzeszukiwan";
            this.comboBoxGlebokoscPrzeszukiwan.Size = new System.Drawing.Size(121, 21);
            this.comboBoxGlebokoscPrzeszukiwan.TabIndex = 11;
            // 
            // labelGlebokoscPrzeszukiwan
            // 
            this.labelGlebokoscPrzeszukiwan.AutoSize = true;
            this.labelGlebokoscPrzeszukiwan.Location = new System.Drawing.Point(12, 11);
            this.labelGlebokoscPrzeszukiwan.Name = "labelGlebokoscPrzeszukiwan";
            this.labelGlebokoscPrzeszukiwan.Size = new System.Drawing.Size(127, 13);
            this.labelGlebokoscPrzeszukiwan.TabIndex = 12;
            this.labelGlebokoscPrzeszukiwan.Text = "Głebokość przeszukiwań";
            // 
            // tabControlUstawienia
            // 
            this.tabControlUstawienia.Controls.Add(this.tabPageStrategieBotow);
            this.tabControlUstawienia.Controls.Add(this.tabPageAlgorytmMiniMax);
            this.tabControlUstawienia.Controls.Add(this.tabPageOpoznienie);
            this.tabControlUstawienia.Location = new System.Drawing.Point(12, 12);
            this.tabControlUstawienia.Name = "tabControlUstawienia";
            this.tabControlUstawienia.SelectedIndex = 0;
            this.tabControlUstawienia.Size = new System.Drawing.Size(335, 167);
            this.tabControlUstawienia.TabIndex = 13;
            // 
            // tabPageStrategieBotow
            // 
            this.tabPageStrategieBotow.Controls.Add(this.buttonZatwierdzStrategieBotow);
            this.tabPageStrategieBotow.Controls.Add(this.labelBot1Strategia);
            this.tabPageStrategieBotow.Controls.Add(this.comboBoxBot1Strategia);
            this.tabPageStrategieBotow.Controls.Add(this.comboBoxBot2Strategia);
            this.tabPageStrategieBotow.Controls.Add(this.labelBot2Strategia);
            this.tabPageStrategieBotow.Location = new System.Drawing.Point(4, 22);
            this.tabPageStrategieBotow.Name = "tabPageStrategieBotow";
            this.tabPageStrategieBotow.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStrategieBotow.Size = new System.Drawing.Size(327, 141);
            this.tabPageStrategieBotow.TabIndex = 0;
            this.tabPageStrategieBotow.Text = "Strategie Botów";
            this.tabPageStrategieBotow.UseVisualStyleBackColor = true;
            // 
            // tabPageAlgorytmMiniMax
            // 
            this.tabPageAlgorytmMiniMax.Controls.Add(this.buttonZatwierdzAlgorytmMiniMax);
            this.tabPageAlgorytmMiniMax.Controls.Add(this.labelGlebokoscPrzeszukiwan);
            this.tabPageAlgorytmMiniMax.Controls.Add(this.comboBoxGlebokoscPrzeszukiwan);
            this.tabPageAlgorytmMiniMax.Controls.Add(this.checkBoxOdciecieAlfaBeta);
            this.tabPageAlgorytmMiniMax.Location = new System.Drawing.Point(4, 22);
            this.tabPageAlgorytmMiniMax.Name = "tabPageAlgorytmMiniMax";
            this.tabPageAlgorytmMiniMax.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAlgorytmMiniMax.Size = new System.Drawing.Size(327, 141);
            this.tabPageAlgorytmMiniMax.TabIndex = 1;
            this.tabPageAlgorytmMiniMax.Text = "Algorytm Mini - Max";
            this.tabPageAlgorytmMiniMax.UseVisualStyleBackColor = true;
            // 
            // buttonZatwierdzAlgorytmMiniMax
            // 
            this.buttonZatwierdzAlgorytmMiniMax.Location = new System.Drawing.Point(120, 110);
            this.buttonZatwierdzAlgorytmMiniMax.Name = "buttonZatwierdzAlgorytmMiniMax";
            this.buttonZatwierdzAlgorytmMiniMax.Size = new System.Drawing.Size(75, 23);
            this.buttonZatwierdzAlgorytmMiniMax.TabIndex = 3;
            this.buttonZatwierdzAlgorytmMiniMax.Text = "Zatwierdź";
            this.buttonZatwierdzAlgorytmMiniMax.UseVisualStyleBackColor = true;
            this.buttonZatwierdzAlgorytmMiniMax.Click += new System.EventHandler(this.buttonZatwierdz);
            // 
            // tabPageOpoznienie
            // 
            this.tabPageOpoznienie.Controls.Add(this.buttonZatwierdzOpoznienie);
            this.tabPageOpoznienie.Controls.Add(this.numericUpDownOpoznienie);
            this.tabPageOpoznienie.Controls.Add(this.labelOpoznienie);
            this.tabPageOpoznienie.Location = new System.Drawing.Point(4, 22);
            this.tabPageOpoznienie.Name = "tabPageOpoznienie";
            this.tabPageOpoznienie.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOpoznienie.Size = new System.Drawing.Size(327, 141);
            this.tabPageOpoznienie.TabIndex = 2;
            this.tabPageOpoznienie.Text = "Opóźnienie";
            this.tabPageOpoznienie.UseVisualStyleBackColor = true;
            // 
            // buttonZatwierdzOpoznienie
            // 
            this.buttonZatwierdzOpoznienie.Location = new System.Drawing.Point(120, 110);
            this.buttonZatwierdzOpoznienie.Name = "buttonZatwierdzOpoznienie";
            this.buttonZatwierdzOpoznienie.Size = new System.Drawing.Size(75, 23);
            this.buttonZatwierdzOpoznienie.TabIndex = 10;
            this.buttonZatwierdzOpoznienie.Text = "Zatwierdź";
            this.buttonZatwierdzOpoznienie.UseVisualStyleBackColor = true;
            this.buttonZatwierdzOpoznienie.Click += new System.EventHandler(this.buttonZatwierdz);
            // 
            // Ustawienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 189);
            this.Controls.Add(this.tabControlUstawienia);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Ustawienia";
            this.Text = "Ustawienia";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpoznienie)).EndInit();
            this.tabControlUstawienia.ResumeLayout(false);
            this.tabPageStrategieBotow.ResumeLayout(false);
            this.tabPageStrategieBotow.PerformLayout();
            this.tabPageAlgorytmMiniMax.ResumeLayout(false);
            this.tabPageAlgorytmMiniMax.PerformLayout();
            this.tabPageOpoznienie.ResumeLayout(false);
            this.tabPageOpoznienie.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonZatwierdzStrategieBotow;
        private System.Windows.Forms.ComboBox comboBoxBot1Strategia;
        private System.Windows.Forms.Label labelBot1Strategia;
        private System.Windows.Forms.Label labelBot2Strategia;
        private System.Windows.Forms.ComboBox comboBoxBot2Strategia;
        private System.Windows.Forms.Label labelOpoznienie;
        private System.Windows.Forms.NumericUpDown numericUpDownOpoznienie;
        private System.Windows.Forms.CheckBox checkBoxOdciecieAlfaBeta;
        private System.Windows.Forms.ComboBox comboBoxGlebokoscPrzeszukiwan;
        private System.Windows.Forms.Label labelGlebokoscPrzeszukiwan;
        private System.Windows.Forms.TabControl tabControlUstawienia;
        private System.Windows.Forms.TabPage tabPageStrategieBotow;
        private System.Windows.Forms.TabPage tabPageAlgorytmMiniMax;
        private System.Windows.Forms.Button buttonZatwierdzAlgorytmMiniMax;
        private System.Windows.Forms.TabPage tabPageOpoznienie;
        private System.Windows.Forms.Button buttonZatwierdzOpoznienie;
    }
}
