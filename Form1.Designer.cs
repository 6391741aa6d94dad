namespace Sea4
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes one grid button from its name: "s43" is row 4, column 3 of the player's grid, with
        /// TabIndex 4 * 8 + 3. The computer's f-buttons take TabIndex 100 and up, so that pathClear
        /// and redLayout, which search by TabIndex, only ever find s-buttons.
        /// </summary>
        private Button gridButton(string name, Panel grid, EventHandler click)
        {
            Button b = new Button();
            int row = Convert.ToInt16(name.Substring(1, 1));
            int column = Convert.ToInt16(name.Substring(2, 1));
            b.Name = name;
            b.Location = new Point(column * 36, row * 36);
            b.Size = new Size(36, 36);
            b.TabIndex = (name[0] == 's' ? 0 : 100) + row * 8 + column;
            b.BackColor = Color.Aqua;
            b.FlatStyle = FlatStyle.Flat;
            b.Click += click;
            grid.Controls.Add(b);
            return b;
        }

        private ToolStripMenuItem menuItem(string name, string text, EventHandler click)
        {
            return new ToolStripMenuItem(text, null, click) { Name = name };
        }

        private Button plainButton(string name, string text, int tabIndex, int x, int y, EventHandler click)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.TabIndex = tabIndex;
            b.Location = new Point(x, y);
            b.Size = new Size(100, 30);
            b.Click += click;
            return b;
        }

        private TextBox plainBox(string name, int x, int y, int width, int height)
        {
            TextBox t = new TextBox();
            t.Name = name;
            t.ReadOnly = true;
            t.Multiline = height > 24;
            t.Location = new Point(x, y);
            t.Size = new Size(width, height);
            return t;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.exitToolStripMenuItem = this.menuItem("exitToolStripMenuItem", "Exit", this.exitToolStripMenuItem_Click);
            this.newGameToolStripMenuItem = this.menuItem("newGameToolStripMenuItem", "New Game", this.newGame_Click);
            this.loadGameToolStripMenuItem = this.menuItem("loadGameToolStripMenuItem", "Load Game", this.loadGameToolStripMenuItem_Click);
            this.saveGameToolStripMenuItem = this.menuItem("saveGameToolStripMenuItem", "Save Game", this.saveGameToolStripMenuItem_Click);
            this.fileToolStripMenuItem = this.menuItem("fileToolStripMenuItem", "File", null);
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.newGameToolStripMenuItem, this.loadGameToolStripMenuItem, this.saveGameToolStripMenuItem, this.exitToolStripMenuItem });
            this.num1 = this.menuItem("num1", "1", this.option_Click);
            this.num2 = this.menuItem("num2", "2", this.option_Click);
            this.num3 = this.menuItem("num3", "3", this.option_Click);
            this.num4 = this.menuItem("num4", "4", this.option_Click);
            this.num5 = this.menuItem("num5", "5", this.option_Click);
            this.num6 = this.menuItem("num6", "6", this.option_Click);
            this.num7 = this.menuItem("num7", "7", this.option_Click);
            this.num8 = this.menuItem("num8", "8", this.option_Click);
            this.num9 = this.menuItem("num9", "9", this.option_Click);
            this.num10 = this.menuItem("num10", "10", this.option_Click);
            this.num5.Checked = true;
            this.numberOfShipsToolStripMenuItem = this.menuItem("numberOfShipsToolStripMenuItem", "Number of Ships", null);
            this.numberOfShipsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.num1, this.num2, this.num3, this.num4, this.num5, this.num6, this.num7, this.num8, this.num9, this.num10 });
            this.easy = this.menuItem("easy", "Easy", this.option_Click);
            this.normal = this.menuItem("normal", "Normal", this.option_Click);
            this.hard = this.menuItem("hard", "Hard", this.option_Click);
            this.impossible = this.menuItem("impossible", "Impossible", this.option_Click);
            this.normal.Checked = true;
            this.aIDifficultyToolStripMenuItem = this.menuItem("aIDifficultyToolStripMenuItem", "AI Difficulty", null);
            this.aIDifficultyToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.easy, this.normal, this.hard, this.impossible });
            this.optionsToolStripMenuItem = this.menuItem("optionsToolStripMenuItem", "Options", null);
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.numberOfShipsToolStripMenuItem, this.aIDifficultyToolStripMenuItem });
            this.menuStrip1 = new MenuStrip();
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem, this.optionsToolStripMenuItem });
            //
            // panel1: the player's grid; panel2: the computer's grid
            //
            this.panel1 = new Panel() { Name = "panel1", Location = new Point(12, 56), Size = new Size(288, 288) };
            this.panel2 = new Panel() { Name = "panel2", Location = new Point(324, 56), Size = new Size(288, 288) };
            this.label3 = new Label() { Name = "label3", Text = "Your fleet", Location = new Point(12, 34), AutoSize = true };
            this.textBox2 = this.plainBox("textBox2", 324, 30, 288, 20);
            this.textBox2.BorderStyle = BorderStyle.None;
            this.textBox2.Text = "Computer's waters";
            this.s00 = this.gridButton("s00", this.panel1, this.sButton_Click);
            this.s01 = this.gridButton("s01", this.panel1, this.sButton_Click);
            this.s02 = this.gridButton("s02", this.panel1, this.sButton_Click);
            this.s03 = this.gridButton("s03", this.panel1, this.sButton_Click);
            this.s04 = this.gridButton("s04", this.panel1, this.sButton_Click);
            this.s05 = this.gridButton("s05", this.panel1, this.sButton_Click);
            this.s06 = this.gridButton("s06", this.panel1, this.sButton_Click);
            this.s07 = this.gridButton("s07", this.panel1, this.sButton_Click);
            this.s10 = this.gridButton("s10", this.panel1, this.sButton_Click);
            this.s11 = this.gridButton("s11", this.panel1, this.sButton_Click);
            this.s12 = this.gridButton("s12", this.panel1, this.sButton_Click);
            this.s13 = this.gridButton("s13", this.panel1, this.sButton_Click);
            this.s14 = this.gridButton("s14", this.panel1, this.sButton_Click);
            this.s15 = this.gridButton("s15", this.panel1, this.sButton_Click);
            this.s16 = this.gridButton("s16", this.panel1, this.sButton_Click);
            this.s17 = this.gridButton("s17", this.panel1, this.sButton_Click);
            this.s20 = this.gridButton("s20", this.panel1, this.sButton_Click);
            this.s21 = this.gridButton("s21", this.panel1, this.sButton_Click);
            this.s22 = this.gridButton("s22", this.panel1, this.sButton_Click);
            this.s23 = this.gridButton("s23", this.panel1, this.sButton_Click);
            this.s24 = this.gridButton("s24", this.panel1, this.sButton_Click);
            this.s25 = this.gridButton("s25", this.panel1, this.sButton_Click);
            this.s26 = this.gridButton("s26", this.panel1, this.sButton_Click);
            this.s27 = this.gridButton("s27", this.panel1, this.sButton_Click);
            this.s30 = this.gridButton("s30", this.panel1, this.sButton_Click);
            this.s31 = this.gridButton("s31", this.panel1, this.sButton_Click);
            this.s32 = this.gridButton("s32", this.panel1, this.sButton_Click);
            this.s33 = this.gridButton("s33", this.panel1, this.sButton_Click);
            this.s34 = this.gridButton("s34", this.panel1, this.sButton_Click);
            this.s35 = this.gridButton("s35", this.panel1, this.sButton_Click);
            this.s36 = this.gridButton("s36", this.panel1, this.sButton_Click);
            this.s37 = this.gridButton("s37", this.panel1, this.sButton_Click);
            this.s40 = this.gridButton("s40", this.panel1, this.sButton_Click);
            this.s41 = this.gridButton("s41", this.panel1, this.sButton_Click);
            this.s42 = this.gridButton("s42", this.panel1, this.sButton_Click);
            this.s43 = this.gridButton("s43", this.panel1, this.sButton_Click);
            this.s44 = this.gridButton("s44", this.panel1, this.sButton_Click);
            this.s45 = this.gridButton("s45", this.panel1, this.sButton_Click);
            this.s46 = this.gridButton("s46", this.panel1, this.sButton_Click);
            this.s47 = this.gridButton("s47", this.panel1, this.sButton_Click);
            this.s50 = this.gridButton("s50", this.panel1, this.sButton_Click);
            this.s51 = this.gridButton("s51", this.panel1, this.sButton_Click);
            this.s52 = this.gridButton("s52", this.panel1, this.sButton_Click);
            this.s53 = this.gridButton("s53", this.panel1, this.sButton_Click);
            this.s54 = this.gridButton("s54", this.panel1, this.sButton_Click);
            this.s55 = this.gridButton("s55", this.panel1, this.sButton_Click);
            this.s56 = this.gridButton("s56", this.panel1, this.sButton_Click);
            this.s57 = this.gridButton("s57", this.panel1, this.sButton_Click);
            this.s60 = this.gridButton("s60", this.panel1, this.sButton_Click);
            this.s61 = this.gridButton("s61", this.panel1, this.sButton_Click);
            this.s62 = this.gridButton("s62", this.panel1, this.sButton_Click);
            this.s63 = this.gridButton("s63", this.panel1, this.sButton_Click);
            this.s64 = this.gridButton("s64", this.panel1, this.sButton_Click);
            this.s65 = this.gridButton("s65", this.panel1, this.sButton_Click);
            this.s66 = this.gridButton("s66", this.panel1, this.sButton_Click);
            this.s67 = this.gridButton("s67", this.panel1, this.sButton_Click);
            this.s70 = this.gridButton("s70", this.panel1, this.sButton_Click);
            this.s71 = this.gridButton("s71", this.panel1, this.sButton_Click);
            this.s72 = this.gridButton("s72", this.panel1, this.sButton_Click);
            this.s73 = this.gridButton("s73", this.panel1, this.sButton_Click);
            this.s74 = this.gridButton("s74", this.panel1, this.sButton_Click);
            this.s75 = this.gridButton("s75", this.panel1, this.sButton_Click);
            this.s76 = this.gridButton("s76", this.panel1, this.sButton_Click);
            this.s77 = this.gridButton("s77", this.panel1, this.sButton_Click);
            this.f00 = this.gridButton("f00", this.panel2, this.fButton_Click);
            this.f01 = this.gridButton("f01", this.panel2, this.fButton_Click);
            this.f02 = this.gridButton("f02", this.panel2, this.fButton_Click);
            this.f03 = this.gridButton("f03", this.panel2, this.fButton_Click);
            this.f04 = this.gridButton("f04", this.panel2, this.fButton_Click);
            this.f05 = this.gridButton("f05", this.panel2, this.fButton_Click);
            this.f06 = this.gridButton("f06", this.panel2, this.fButton_Click);
            this.f07 = this.gridButton("f07", this.panel2, this.fButton_Click);
            this.f10 = this.gridButton("f10", this.panel2, this.fButton_Click);
            this.f11 = this.gridButton("f11", this.panel2, this.fButton_Click);
            this.f12 = this.gridButton("f12", this.panel2, this.fButton_Click);
            this.f13 = this.gridButton("f13", this.panel2, this.fButton_Click);
            this.f14 = this.gridButton("f14", this.panel2, this.fButton_Click);
            this.f15 = this.gridButton("f15", this.panel2, this.fButton_Click);
            this.f16 = this.gridButton("f16", this.panel2, this.fButton_Click);
            this.f17 = this.gridButton("f17", this.panel2, this.fButton_Click);
            this.f20 = this.gridButton("f20", this.panel2, this.fButton_Click);
            this.f21 = this.gridButton("f21", this.panel2, this.fButton_Click);
            this.f22 = this.gridButton("f22", this.panel2, this.fButton_Click);
            this.f23 = this.gridButton("f23", this.panel2, this.fButton_Click);
            this.f24 = this.gridButton("f24", this.panel2, this.fButton_Click);
            this.f25 = this.gridButton("f25", this.panel2, this.fButton_Click);
            this.f26 = this.gridButton("f26", this.panel2, this.fButton_Click);
            this.f27 = this.gridButton("f27", this.panel2, this.fButton_Click);
            this.f30 = this.gridButton("f30", this.panel2, this.fButton_Click);
            this.f31 = this.gridButton("f31", this.panel2, this.fButton_Click);
            this.f32 = this.gridButton("f32", this.panel2, this.fButton_Click);
            this.f33 = this.gridButton("f33", this.panel2, this.fButton_Click);
            this.f34 = this.gridButton("f34", this.panel2, this.fButton_Click);
            this.f35 = this.gridButton("f35", this.panel2, this.fButton_Click);
            this.f36 = this.gridButton("f36", this.panel2, this.fButton_Click);
            this.f37 = this.gridButton("f37", this.panel2, this.fButton_Click);
            this.f40 = this.gridButton("f40", this.panel2, this.fButton_Click);
            this.f41 = this.gridButton("f41", this.panel2, this.fButton_Click);
            this.f42 = this.gridButton("f42", this.panel2, this.fButton_Click);
            this.f43 = this.gridButton("f43", this.panel2, this.fButton_Click);
            this.f44 = this.gridButton("f44", this.panel2, this.fButton_Click);
            this.f45 = this.gridButton("f45", this.panel2, this.fButton_Click);
            this.f46 = this.gridButton("f46", this.panel2, this.fButton_Click);
            this.f47 = this.gridButton("f47", this.panel2, this.fButton_Click);
            this.f50 = this.gridButton("f50", this.panel2, this.fButton_Click);
            this.f51 = this.gridButton("f51", this.panel2, this.fButton_Click);
            this.f52 = this.gridButton("f52", this.panel2, this.fButton_Click);
            this.f53 = this.gridButton("f53", this.panel2, this.fButton_Click);
            this.f54 = this.gridButton("f54", this.panel2, this.fButton_Click);
            this.f55 = this.gridButton("f55", this.panel2, this.fButton_Click);
            this.f56 = this.gridButton("f56", this.panel2, this.fButton_Click);
            this.f57 = this.gridButton("f57", this.panel2, this.fButton_Click);
            this.f60 = this.gridButton("f60", this.panel2, this.fButton_Click);
            this.f61 = this.gridButton("f61", this.panel2, this.fButton_Click);
            this.f62 = this.gridButton("f62", this.panel2, this.fButton_Click);
            this.f63 = this.gridButton("f63", this.panel2, this.fButton_Click);
            this.f64 = this.gridButton("f64", this.panel2, this.fButton_Click);
            this.f65 = this.gridButton("f65", this.panel2, this.fButton_Click);
            this.f66 = this.gridButton("f66", this.panel2, this.fButton_Click);
            this.f67 = this.gridButton("f67", this.panel2, this.fButton_Click);
            this.f70 = this.gridButton("f70", this.panel2, this.fButton_Click);
            this.f71 = this.gridButton("f71", this.panel2, this.fButton_Click);
            this.f72 = this.gridButton("f72", this.panel2, this.fButton_Click);
            this.f73 = this.gridButton("f73", this.panel2, this.fButton_Click);
            this.f74 = this.gridButton("f74", this.panel2, this.fButton_Click);
            this.f75 = this.gridButton("f75", this.panel2, this.fButton_Click);
            this.f76 = this.gridButton("f76", this.panel2, this.fButton_Click);
            this.f77 = this.gridButton("f77", this.panel2, this.fButton_Click);
            //
            // welcome screen, over both grids
            //
            this.welcome = new PictureBox() { Name = "welcome", Image = Properties.Resources.introship, SizeMode = PictureBoxSizeMode.StretchImage };
            this.welcome.Location = new Point(12, 30);
            this.welcome.Size = new Size(600, 314);
            this.start = this.plainButton("start", "Start", 200, 262, 352, this.newGame_Click);
            //
            // panel3: placing the fleet
            //
            this.panel3 = new Panel() { Name = "panel3", Location = new Point(630, 30), Size = new Size(320, 140), Visible = false };
            this.shipInstruct = this.plainBox("shipInstruct", 0, 0, 320, 96);
            this.placeShip = this.plainButton("placeShip", "Place", 201, 0, 104, this.placeShip_Click);
            this.cancelShip = this.plainButton("cancelShip", "Cancel", 202, 110, 104, this.cancelShip_Click);
            this.placeShip.ForeColor = Color.Gray;
            this.cancelShip.ForeColor = Color.Gray;
            this.panel3.Controls.AddRange(new Control[] { this.shipInstruct, this.placeShip, this.cancelShip });
            //
            // shipDescript: the ship to place, or the ship hit
            //
            this.shipDescript = new Panel() { Name = "shipDescript", Location = new Point(630, 180), Size = new Size(320, 100) };
            this.shipPic = new PictureBox() { Name = "shipPic", Location = new Point(0, 0), Size = new Size(120, 96), SizeMode = PictureBoxSizeMode.StretchImage };
            this.shipMsg = this.plainBox("shipMsg", 130, 0, 190, 96);
            this.shipDescript.Controls.AddRange(new Control[] { this.shipPic, this.shipMsg });
            //
            // pictureBox1: game over
            //
            this.pictureBox1 = new PictureBox() { Name = "pictureBox1", Image = Properties.Resources.gameover, SizeMode = PictureBoxSizeMode.StretchImage };
            this.pictureBox1.Location = new Point(630, 290);
            this.pictureBox1.Size = new Size(320, 100);
            this.pictureBox1.Visible = false;
            //
            // panel4: firing, messages and the ships left
            //
            this.panel4 = new Panel() { Name = "panel4", Location = new Point(12, 400), Size = new Size(938, 150) };
            this.message = this.plainBox("message", 0, 0, 600, 146);
            this.message.ScrollBars = ScrollBars.Vertical;
            this.message.Text = "Welcome to Sea4. Choose the number of ships and the AI difficulty under Options, then press Start.";
            this.fire = this.plainButton("fire", "Fire", 203, 618, 0, this.fire_Click);
            this.label1 = new Label() { Name = "label1", Text = "Computer's ships left", Location = new Point(618, 44), AutoSize = true };
            this.compShips = this.plainBox("compShips", 790, 40, 40, 20);
            this.label2 = new Label() { Name = "label2", Text = "Your ships left", Location = new Point(618, 74), AutoSize = true };
            this.youShips = this.plainBox("youShips", 790, 70, 40, 20);
            this.playagain = this.plainButton("playagain", "Play Again", 204, 618, 110, this.newGame_Click);
            this.playagain.Visible = false;
            this.panel4.Controls.AddRange(new Control[] { this.message, this.fire, this.label1, this.compShips, this.label2, this.youShips, this.playagain });
            //
            // file dialogs
            //
            this.saveFileDialog1 = new SaveFileDialog() { Filter = "Sea4 games (*.sav)|*.sav|All files (*.*)|*.*" };
            this.openFileDialog1 = new OpenFileDialog() { Filter = "Sea4 games (*.sav)|*.sav|All files (*.*)|*.*" };
            //
            // Form1
            //
            this.ClientSize = new Size(962, 562);
            this.Controls.AddRange(new Control[] { this.start, this.welcome, this.menuStrip1, this.label3, this.textBox2, this.panel1, this.panel2, this.panel3, this.shipDescript, this.pictureBox1, this.panel4 });
            this.MainMenuStrip = this.menuStrip1;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Sea4";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
