namespace Reversi
{
    partial class FormaGlowna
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormaGlowna));
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.menuItemGra = new System.Windows.Forms.MenuItem();
            this.menuItemNowaGraCzlowiekKomputer = new System.Windows.Forms.MenuItem();
            this.menuItemNowaGraKomputerKomputer = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator1 = new System.Windows.Forms.MenuItem();
            this.menuItemUstawienia = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator2 = new System.Windows.Forms.MenuItem();
            this.menuItemKoniec = new System.Windows.Forms.MenuItem();
            this.menuItemSiec = new System.Windows.Forms.MenuItem();
            this.menuItemSerwer = new System.Windows.Forms.MenuItem();
            this.menuItemKlient = new System.Windows.Forms.MenuItem();
            this.menuItemPokazPolaczenie = new System.Windows.Forms.MenuItem();
            this.menuItemRozlacz = new System.Windows.Forms.MenuItem();
            this.timerBot = new System.Windows.Forms.Timer(this.components);
            this.panelPlansza = new System.Windows.Forms.Panel();
            this.labelGracz1 = new System.Windows.Forms.Label();
            this.labelGracz2 = new System.Windows.Forms.Label();
            this.labelRuch = new System.Windows.Forms.Label();
            this.labelKomunikat = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemGra,
            this.menuItemSiec});
            // 
            // menuItemGra
            // 
            this.menuItemGra.Index = 0;
            this.menuItemGra.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemNowaGraCzlowiekKomputer,
            this.menuItemNowaGraKomputerKomputer,
            this.menuItemSeparator1,
            this.menuItemUstawienia,
            this.menuItemSeparator2,
            this.menuItemKoniec});
            this.menuItemGra.Text = "Gra";
            // 
            // menuItemNowaGraCzlowiekKomputer
            // 
            this.menuItemNowaGraCzlowiekKomputer.Index = 0;
            this.menuItemNowaGraCzlowiekKomputer.Text = "Nowa gra: człowiek - komputer";
            this.menuItemNowaGraCzlowiekKomputer.Click += new System.EventHandler(this.menuItemNowaGraCzlowiekKomputer_Click);
            // 
            // menuItemNowaGraKomputerKomputer
            // 
            this.menuItemNowaGraKomputerKomputer.Index = 1;
            this.menuItemNowaGraKomputerKomputer.Text = "Nowa gra: komputer - komputer";
            this.menuItemNowaGraKomputerKomputer.Click += new System.EventHandler(this.menuItemNowaGraKomputerKomputer_Click);
            // 
            // menuItemSeparator1
            // 
            this.menuItemSeparator1.Index = 2;
            this.menuItemSeparator1.Text = "-";
            // 
            // menuItemUstawienia
            // 
            this.menuItemUstawienia.Index = 3;
            this.menuItemUstawienia.Text = "Ustawienia...";
            this.menuItemUstawienia.Click += new System.EventHandler(this.menuItemUstawienia_Click);
            // 
            // menuItemSeparator2
            // 
            this.menuItemSeparator2.Index = 4;
            this.menuItemSeparator2.Text = "-";
            // 
            // menuItemKoniec
            // 
            this.menuItemKoniec.Index = 5;
            this.menuItemKoniec.Text = "Koniec";
            this.menuItemKoniec.Click += new System.EventHandler(this.menuItemKoniec_Click);
            // 
            // menuItemSiec
            // 
            this.menuItemSiec.Index = 1;
            this.menuItemSiec.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemSerwer,
            this.menuItemKlient,
            this.menuItemPokazPolaczenie,
            this.menuItemRozlacz});
            this.menuItemSiec.Text = "Sieć";
            // 
            // menuItemSerwer
            // 
            this.menuItemSerwer.Index = 0;
            this.menuItemSerwer.Text = "Serwer: załóż grę...";
            this.menuItemSerwer.Click += new System.EventHandler(this.menuItemSerwer_Click);
            // 
            // menuItemKlient
            // 
            this.menuItemKlient.Index = 1;
            this.menuItemKlient.Text = "Klient: dołącz do gry...";
            this.menuItemKlient.Click += new System.EventHandler(this.menuItemKlient_Click);
            // 
            // menuItemPokazPolaczenie
            // 
            this.menuItemPokazPolaczenie.Enabled = false;
            this.menuItemPokazPolaczenie.Index = 2;
            this.menuItemPokazPolaczenie.Text = "Pokaż połączenie";
            this.menuItemPokazPolaczenie.Click += new System.EventHandler(this.menuItemPokazPolaczenie_Click);
            // 
            // menuItemRozlacz
            // 
            this.menuItemRozlacz.Enabled = false;
            this.menuItemRozlacz.Index = 3;
            this.menuItemRozlacz.Text = "Rozłącz";
            this.menuItemRozlacz.Click += new System.EventHandler(this.menuItemRozlacz_Click);
            // 
            // timerBot
            // 
            this.timerBot.Interval = 2000;
            this.timerBot.Tick += new System.EventHandler(this.timerBot_Tick);
            // 
            // panelPlansza
            // 
            this.panelPlansza.Location = new System.Drawing.Point(12, 12);
            this.panelPlansza.Name = "panelPlansza";
            this.panelPlansza.Size = new System.Drawing.Size(320, 320);
            this.panelPlansza.TabIndex = 0;
            // 
            // labelGracz1
            // 
            this.labelGracz1.AutoSize = true;
            this.labelGracz1.ForeColor = System.Drawing.Color.Green;
            this.labelGracz1.Location = new System.Drawing.Point(12, 342);
            this.labelGracz1.Name = "labelGracz1";
            this.labelGracz1.Size = new System.Drawing.Size(55, 13);
            this.labelGracz1.TabIndex = 1;
            this.labelGracz1.Text = "Gracz 1: 2";
            // 
            // labelGracz2
            // 
            this.labelGracz2.AutoSize = true;
            this.labelGracz2.ForeColor = System.Drawing.Color.Sienna;
            this.labelGracz2.Location = new System.Drawing.Point(172, 342);
            this.labelGracz2.Name = "labelGracz2";
            this.labelGracz2.Size = new System.Drawing.Size(55, 13);
            this.labelGracz2.TabIndex = 2;
            this.labelGracz2.Text = "Gracz 2: 2";
            // 
            // labelRuch
            // 
            this.labelRuch.AutoSize = true;
            this.labelRuch.Location = new System.Drawing.Point(12, 362);
            this.labelRuch.Name = "labelRuch";
            this.labelRuch.Size = new System.Drawing.Size(75, 13);
            this.labelRuch.TabIndex = 3;
            this.labelRuch.Text = "Ruch: Gracz 1";
            // 
            // labelKomunikat
            // 
            this.labelKomunikat.AutoSize = true;
            this.labelKomunikat.Location = new System.Drawing.Point(12, 382);
            this.labelKomunikat.Name = "labelKomunikat";
            this.labelKomunikat.Size = new System.Drawing.Size(0, 13);
            this.labelKomunikat.TabIndex = 4;
            // 
            // FormaGlowna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 405);
            this.Controls.Add(this.labelKomunikat);
            this.Controls.Add(this.labelRuch);
            this.Controls.Add(this.labelGracz2);
            this.Controls.Add(this.labelGracz1);
            this.Controls.Add(this.panelPlansza);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Menu = this.mainMenu;
            this.Name = "FormaGlowna";
            this.Text = "Reversi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormaGlowna_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu;
        internal System.Windows.Forms.MenuItem menuItemGra;
        internal System.Windows.Forms.MenuItem menuItemNowaGraCzlowiekKomputer;
        internal System.Windows.Forms.MenuItem menuItemNowaGraKomputerKomputer;
        internal System.Windows.Forms.MenuItem menuItemSeparator1;
        internal System.Windows.Forms.MenuItem menuItemUstawienia;
        internal System.Windows.Forms.MenuItem menuItemSeparator2;
        internal System.Windows.Forms.MenuItem menuItemKoniec;
        internal System.Windows.Forms.MenuItem menuItemSiec;
        internal System.Windows.Forms.MenuItem menuItemSerwer;
        internal System.Windows.Forms.MenuItem menuItemKlient;
        internal System.Windows.Forms.MenuItem menuItemPokazPolaczenie;
        internal System.Windows.Forms.MenuItem menuItemRozlacz;
        internal System.Windows.Forms.Timer timerBot;
        private System.Windows.Forms.Panel panelPlansza;
        internal System.Windows.Forms.Label labelGracz1;
        internal System.Windows.Forms.Label labelGracz2;
        internal System.Windows.Forms.Label labelRuch;
        internal System.Windows.Forms.Label labelKomunikat;
    }
}
