namespace Activation
{
    public partial class RegistrationWizard
    {
        /// <summary>
        /// Builds the wizard: a header (panel1), a host (panel2) holding one panel per wizard step,
        /// and the Back, Next and Cancel buttons (button1, button2, button3) under it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // panel1
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            // panel1
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 60);
            this.panel1.TabIndex = 0;
            // label1
            this.label1.Location = new System.Drawing.Point(16, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label1.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            // groupBox1
            this.groupBox1.Location = new System.Drawing.Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(640, 2);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "groupBox1";
            // panel2
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.panel11);
            this.panel2.Controls.Add(this.panel12);
            this.panel2.Controls.Add(this.panel13);
            this.panel2.Controls.Add(this.panel14);
            // panel2
            this.panel2.Location = new System.Drawing.Point(0, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 390);
            this.panel2.TabIndex = 2;
            // panel3
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.textBox2);
            this.panel3.Controls.Add(this.textBox3);
            this.panel3.Controls.Add(this.textBox4);
            this.panel3.Controls.Add(this.textBox5);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Visible = false;
            // panel3
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 390);
            this.panel3.TabIndex = 0;
            // textBox1
            this.textBox1.Location = new System.Drawing.Point(20, 16);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.ReadOnly = true;
            // label2
            this.label2.Location = new System.Drawing.Point(230, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "label2";
            // label3
            this.label3.Location = new System.Drawing.Point(420, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "label3";
            // label4
            this.label4.Location = new System.Drawing.Point(20, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "label4";
            // label5
            this.label5.Location = new System.Drawing.Point(210, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(180, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "label5";
            // textBox2
            this.textBox2.Location = new System.Drawing.Point(400, 44);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(200, 20);
            this.textBox2.TabIndex = 5;
            this.textBox2.ReadOnly = true;
            // textBox3
            this.textBox3.Location = new System.Drawing.Point(20, 72);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(200, 20);
            this.textBox3.TabIndex = 6;
            this.textBox3.ReadOnly = true;
            // textBox4
            this.textBox4.Location = new System.Drawing.Point(230, 72);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(200, 20);
            this.textBox4.TabIndex = 7;
            this.textBox4.ReadOnly = true;
            // textBox5
            this.textBox5.Location = new System.Drawing.Point(20, 100);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(200, 20);
            this.textBox5.TabIndex = 8;
            this.textBox5.ReadOnly = true;
            // label6
            this.label6.Location = new System.Drawing.Point(230, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 20);
            this.label6.TabIndex = 9;
            this.label6.Text = "label6";
            // label7
            this.label7.Location = new System.Drawing.Point(420, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(180, 20);
            this.label7.TabIndex = 10;
            this.label7.Text = "label7";
            // panel4
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.groupBox2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Visible = false;
            // panel4
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(640, 390);
            this.panel4.TabIndex = 1;
            // label8
            this.label8.Location = new System.Drawing.Point(20, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(180, 20);
            this.label8.TabIndex = 0;
            this.label8.Text = "label8";
            // label9
            this.label9.Location = new System.Drawing.Point(210, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(180, 20);
            this.label9.TabIndex = 1;
            this.label9.Text = "label9";
            // groupBox2
            this.groupBox2.Location = new System.Drawing.Point(20, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(580, 2);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Text = "groupBox2";
            // panel5
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Visible = false;
            // panel5
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(640, 390);
            this.panel5.TabIndex = 2;
            // label10
            this.label10.Location = new System.Drawing.Point(20, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(180, 20);
            this.label10.TabIndex = 0;
            this.label10.Text = "label10";
            // label11
            this.label11.Location = new System.Drawing.Point(210, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(180, 20);
            this.label11.TabIndex = 1;
            this.label11.Text = "label11";
            // label12
            this.label12.Location = new System.Drawing.Point(400, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(180, 20);
            this.label12.TabIndex = 2;
            this.label12.Text = "label12";
            // panel6
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Visible = false;
            // panel6
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(640, 390);
            this.panel6.TabIndex = 3;
            // label13
            this.label13.Location = new System.Drawing.Point(20, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(180, 20);
            this.label13.TabIndex = 0;
            this.label13.Text = "label13";
            // label14
            this.label14.Location = new System.Drawing.Point(210, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(180, 20);
            this.label14.TabIndex = 1;
            this.label14.Text = "label14";
            // panel7
            this.panel7.Controls.Add(this.label15);
            this.panel7.Controls.Add(this.label16);
            this.panel7.Controls.Add(this.label17);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Visible = false;
            // panel7
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(640, 390);
            this.panel7.TabIndex = 4;
            // label15
            this.label15.Location = new System.Drawing.Point(20, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(180, 20);
            this.label15.TabIndex = 0;
            this.label15.Text = "label15";
            // label16
            this.label16.Location = new System.Drawing.Point(210, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(180, 20);
            this.label16.TabIndex = 1;
            this.label16.Text = "label16";
            // label17
            this.label17.Location = new System.Drawing.Point(400, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(180, 20);
            this.label17.TabIndex = 2;
            this.label17.Text = "label17";
            // panel8
            this.panel8.Controls.Add(this.textBox6);
            this.panel8.Controls.Add(this.label18);
            this.panel8.Controls.Add(this.label19);
            this.panel8.Controls.Add(this.label20);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Visible = false;
            // panel8
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(640, 390);
            this.panel8.TabIndex = 5;
            // textBox6
            this.textBox6.Location = new System.Drawing.Point(20, 16);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(200, 20);
            this.textBox6.TabIndex = 0;
            // label18
            this.label18.Location = new System.Drawing.Point(230, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(180, 20);
            this.label18.TabIndex = 1;
            this.label18.Text = "label18";
            // label19
            this.label19.Location = new System.Drawing.Point(420, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(180, 20);
            this.label19.TabIndex = 2;
            this.label19.Text = "label19";
            // label20
            this.label20.Location = new System.Drawing.Point(20, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(180, 20);
            this.label20.TabIndex = 3;
            this.label20.Text = "label20";
            // label21
            this.label21.Location = new System.Drawing.Point(210, 44);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(180, 20);
            this.label21.TabIndex = 4;
            this.label21.Text = "label21";
            // panel9
            this.panel9.Controls.Add(this.label22);
            this.panel9.Controls.Add(this.label23);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Visible = false;
            // panel9
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(640, 390);
            this.panel9.TabIndex = 6;
            // label22
            this.label22.Location = new System.Drawing.Point(20, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(180, 20);
            this.label22.TabIndex = 0;
            this.label22.Text = "label22";
            // label23
            this.label23.Location = new System.Drawing.Point(210, 16);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(180, 20);
            this.label23.TabIndex = 1;
            this.label23.Text = "label23";
            // panel10
            this.panel10.Controls.Add(this.pictureBox1);
            this.panel10.Controls.Add(this.button4);
            this.panel10.Controls.Add(this.label24);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Visible = false;
            // panel10
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(640, 390);
            this.panel10.TabIndex = 7;
            // pictureBox1
            this.pictureBox1.Location = new System.Drawing.Point(20, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.TabIndex = 0;
            // button4
            this.button4.Location = new System.Drawing.Point(20, 88);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(110, 26);
            this.button4.TabIndex = 1;
            this.button4.Text = "button4";
            // label24
            this.label24.Location = new System.Drawing.Point(140, 88);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(180, 20);
            this.label24.TabIndex = 2;
            this.label24.Text = "label24";
            // panel11
            this.panel11.Controls.Add(this.label25);
            this.panel11.Controls.Add(this.button5);
            this.panel11.Controls.Add(this.button6);
            this.panel11.Controls.Add(this.textBox7);
            this.panel11.Controls.Add(this.label26);
            this.panel11.Controls.Add(this.label27);
            this.panel11.Controls.Add(this.label28);
            this.panel11.Controls.Add(this.label29);
            this.panel11.Controls.Add(this.textBox8);
            this.panel11.Controls.Add(this.checkBox1);
            this.panel11.Controls.Add(this.label30);
            this.panel11.Controls.Add(this.label31);
            this.panel11.Controls.Add(this.label32);
            this.panel11.Controls.Add(this.label33);
            this.panel11.Controls.Add(this.label34);
            this.panel11.Controls.Add(this.label35);
            this.panel11.Controls.Add(this.label36);
            this.panel11.Controls.Add(this.label37);
            this.panel11.Controls.Add(this.label38);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Visible = false;
            // panel11
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(640, 390);
            this.panel11.TabIndex = 8;
            // label25
            this.label25.Location = new System.Drawing.Point(20, 16);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(180, 20);
            this.label25.TabIndex = 0;
            this.label25.Text = "label25";
            // button5
            this.button5.Location = new System.Drawing.Point(210, 16);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(110, 26);
            this.button5.TabIndex = 1;
            this.button5.Text = "button5";
            // button6
            this.button6.Location = new System.Drawing.Point(330, 16);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(110, 26);
            this.button6.TabIndex = 2;
            this.button6.Text = "button6";
            // textBox7
            this.textBox7.Location = new System.Drawing.Point(20, 50);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(200, 20);
            this.textBox7.TabIndex = 3;
            // label26
            this.label26.Location = new System.Drawing.Point(230, 50);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(180, 20);
            this.label26.TabIndex = 4;
            this.label26.Text = "label26";
            // label27
            this.label27.Location = new System.Drawing.Point(420, 50);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(180, 20);
            this.label27.TabIndex = 5;
            this.label27.Text = "label27";
            // label28
            this.label28.Location = new System.Drawing.Point(20, 78);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(180, 20);
            this.label28.TabIndex = 6;
            this.label28.Text = "label28";
            // label29
            this.label29.Location = new System.Drawing.Point(210, 78);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(180, 20);
            this.label29.TabIndex = 7;
            this.label29.Text = "label29";
            // textBox8
            this.textBox8.Location = new System.Drawing.Point(400, 78);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(200, 20);
            this.textBox8.TabIndex = 8;
            this.textBox8.UseSystemPasswordChar = true;
            // checkBox1
            this.checkBox1.Location = new System.Drawing.Point(20, 106);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(180, 22);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "checkBox1";
            // label30
            this.label30.Location = new System.Drawing.Point(210, 106);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(180, 20);
            this.label30.TabIndex = 10;
            this.label30.Text = "label30";
            // label31
            this.label31.Location = new System.Drawing.Point(400, 106);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(180, 20);
            this.label31.TabIndex = 11;
            this.label31.Text = "label31";
            // label32
            this.label32.Location = new System.Drawing.Point(20, 136);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(180, 20);
            this.label32.TabIndex = 12;
            this.label32.Text = "label32";
            // label33
            this.label33.Location = new System.Drawing.Point(210, 136);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(180, 20);
            this.label33.TabIndex = 13;
            this.label33.Text = "label33";
            // label34
            this.label34.Location = new System.Drawing.Point(400, 136);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(180, 20);
            this.label34.TabIndex = 14;
            this.label34.Text = "label34";
            // label35
            this.label35.Location = new System.Drawing.Point(20, 164);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(180, 20);
            this.label35.TabIndex = 15;
            this.label35.Text = "label35";
            // label36
            this.label36.Location = new System.Drawing.Point(210, 164);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(180, 20);
            this.label36.TabIndex = 16;
            this.label36.Text = "label36";
            // label37
            this.label37.Location = new System.Drawing.Point(400, 164);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(180, 20);
            this.label37.TabIndex = 17;
            this.label37.Text = "label37";
            // label38
            this.label38.Location = new System.Drawing.Point(20, 192);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(180, 20);
            this.label38.TabIndex = 18;
            this.label38.Text = "label38";
            // panel12
            this.panel12.Controls.Add(this.textBox9);
            this.panel12.Controls.Add(this.textBox10);
            this.panel12.Controls.Add(this.label39);
            this.panel12.Controls.Add(this.label40);
            this.panel12.Controls.Add(this.label41);
            this.panel12.Controls.Add(this.checkBox2);
            this.panel12.Controls.Add(this.checkBox3);
            this.panel12.Controls.Add(this.checkBox4);
            this.panel12.Controls.Add(this.comboBox1);
            this.panel12.Controls.Add(this.comboBox2);
            this.panel12.Controls.Add(this.label42);
            this.panel12.Controls.Add(this.label43);
            this.panel12.Controls.Add(this.label44);
            this.panel12.Controls.Add(this.checkBox5);
            this.panel12.Controls.Add(this.label45);
            this.panel12.Controls.Add(this.textBox11);
            this.panel12.Controls.Add(this.textBox12);
            this.panel12.Controls.Add(this.label46);
            this.panel12.Controls.Add(this.label47);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Visible = false;
            // panel12
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(640, 390);
            this.panel12.TabIndex = 9;
            // textBox9
            this.textBox9.Location = new System.Drawing.Point(20, 16);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(200, 20);
            this.textBox9.TabIndex = 0;
            // textBox10
            this.textBox10.Location = new System.Drawing.Point(230, 16);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(200, 20);
            this.textBox10.TabIndex = 1;
            // label39
            this.label39.Location = new System.Drawing.Point(440, 16);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(180, 20);
            this.label39.TabIndex = 2;
            this.label39.Text = "label39";
            // label40
            this.label40.Location = new System.Drawing.Point(20, 44);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(180, 20);
            this.label40.TabIndex = 3;
            this.label40.Text = "label40";
            // label41
            this.label41.Location = new System.Drawing.Point(210, 44);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(180, 20);
            this.label41.TabIndex = 4;
            this.label41.Text = "label41";
            // checkBox2
            this.checkBox2.Location = new System.Drawing.Point(400, 44);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(180, 22);
            this.checkBox2.TabIndex = 5;
            this.checkBox2.Text = "checkBox2";
            // checkBox3
            this.checkBox3.Location = new System.Drawing.Point(20, 74);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(180, 22);
            this.checkBox3.TabIndex = 6;
            this.checkBox3.Text = "checkBox3";
            // checkBox4
            this.checkBox4.Location = new System.Drawing.Point(210, 74);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(180, 22);
            this.checkBox4.TabIndex = 7;
            this.checkBox4.Text = "checkBox4";
            // comboBox1
            this.comboBox1.Location = new System.Drawing.Point(400, 74);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 8;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // comboBox2
            this.comboBox2.Location = new System.Drawing.Point(20, 104);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.TabIndex = 9;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label42
            this.label42.Location = new System.Drawing.Point(230, 104);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(180, 20);
            this.label42.TabIndex = 10;
            this.label42.Text = "label42";
            // label43
            this.label43.Location = new System.Drawing.Point(420, 104);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(180, 20);
            this.label43.TabIndex = 11;
            this.label43.Text = "label43";
            // label44
            this.label44.Location = new System.Drawing.Point(20, 133);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(180, 20);
            this.label44.TabIndex = 12;
            this.label44.Text = "label44";
            // checkBox5
            this.checkBox5.Location = new System.Drawing.Point(210, 133);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(180, 22);
            this.checkBox5.TabIndex = 13;
            this.checkBox5.Text = "checkBox5";
            // label45
            this.label45.Location = new System.Drawing.Point(400, 133);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(180, 20);
            this.label45.TabIndex = 14;
            this.label45.Text = "label45";
            // textBox11
            this.textBox11.Location = new System.Drawing.Point(20, 163);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(200, 20);
            this.textBox11.TabIndex = 15;
            // textBox12
            this.textBox12.Location = new System.Drawing.Point(230, 163);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(200, 20);
            this.textBox12.TabIndex = 16;
            // label46
            this.label46.Location = new System.Drawing.Point(440, 163);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(180, 20);
            this.label46.TabIndex = 17;
            this.label46.Text = "label46";
            // label47
            this.label47.Location = new System.Drawing.Point(20, 191);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(180, 20);
            this.label47.TabIndex = 18;
            this.label47.Text = "label47";
            // panel13
            this.panel13.Controls.Add(this.button7);
            this.panel13.Controls.Add(this.label48);
            this.panel13.Controls.Add(this.label49);
            this.panel13.Controls.Add(this.label50);
            this.panel13.Controls.Add(this.label51);
            this.panel13.Controls.Add(this.label52);
            this.panel13.Controls.Add(this.label53);
            this.panel13.Controls.Add(this.label54);
            this.panel13.Controls.Add(this.label55);
            this.panel13.Controls.Add(this.label56);
            this.panel13.Controls.Add(this.label57);
            this.panel13.Controls.Add(this.label58);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Visible = false;
            // panel13
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(640, 390);
            this.panel13.TabIndex = 10;
            // button7
            this.button7.Location = new System.Drawing.Point(20, 16);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(110, 26);
            this.button7.TabIndex = 0;
            this.button7.Text = "button7";
            // label48
            this.label48.Location = new System.Drawing.Point(140, 16);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(180, 20);
            this.label48.TabIndex = 1;
            this.label48.Text = "label48";
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font(this.Font.FontFamily, 10F, System.Drawing.FontStyle.Bold);
            // label49
            this.label49.Location = new System.Drawing.Point(20, 50);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(180, 20);
            this.label49.TabIndex = 2;
            this.label49.Text = "label49";
            // label50
            this.label50.Location = new System.Drawing.Point(210, 50);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(180, 20);
            this.label50.TabIndex = 3;
            this.label50.Text = "label50";
            // label51
            this.label51.Location = new System.Drawing.Point(400, 50);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(180, 20);
            this.label51.TabIndex = 4;
            this.label51.Text = "label51";
            // label52
            this.label52.Location = new System.Drawing.Point(20, 78);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(180, 20);
            this.label52.TabIndex = 5;
            this.label52.Text = "label52";
            // label53
            this.label53.Location = new System.Drawing.Point(210, 78);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(180, 20);
            this.label53.TabIndex = 6;
            this.label53.Text = "label53";
            // label54
            this.label54.Location = new System.Drawing.Point(400, 78);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(180, 20);
            this.label54.TabIndex = 7;
            this.label54.Text = "label54";
            // label55
            this.label55.Location = new System.Drawing.Point(20, 106);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(180, 20);
            this.label55.TabIndex = 8;
            this.label55.Text = "label55";
            // label56
            this.label56.Location = new System.Drawing.Point(210, 106);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(180, 20);
            this.label56.TabIndex = 9;
            this.label56.Text = "label56";
            // label57
            this.label57.Location = new System.Drawing.Point(400, 106);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(180, 20);
            this.label57.TabIndex = 10;
            this.label57.Text = "label57";
            // label58
            this.label58.Location = new System.Drawing.Point(20, 134);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(180, 20);
            this.label58.TabIndex = 11;
            this.label58.Text = "label58";
            // panel14
            this.panel14.Controls.Add(this.label59);
            this.panel14.Controls.Add(this.textBox13);
            this.panel14.Controls.Add(this.label60);
            this.panel14.Controls.Add(this.label61);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Visible = false;
            // panel14
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(640, 390);
            this.panel14.TabIndex = 11;
            // label59
            this.label59.Location = new System.Drawing.Point(20, 16);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(180, 20);
            this.label59.TabIndex = 0;
            this.label59.Text = "label59";
            // textBox13
            this.textBox13.Location = new System.Drawing.Point(210, 16);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(200, 20);
            this.textBox13.TabIndex = 1;
            // label60
            this.label60.Location = new System.Drawing.Point(420, 16);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(180, 20);
            this.label60.TabIndex = 2;
            this.label60.Text = "label60";
            // label61
            this.label61.Location = new System.Drawing.Point(20, 44);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(180, 20);
            this.label61.TabIndex = 3;
            this.label61.Text = "label61";
            // button1
            this.button1.Location = new System.Drawing.Point(300, 464);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 26);
            this.button1.TabIndex = 3;
            this.button1.Text = "button1";
            // button2
            this.button2.Location = new System.Drawing.Point(410, 464);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 26);
            this.button2.TabIndex = 4;
            this.button2.Text = "button2";
            // button3
            this.button3.Location = new System.Drawing.Point(528, 464);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 26);
            this.button3.TabIndex = 5;
            this.button3.Text = "button3";
            // errorProvider1
            this.errorProvider1.ContainerControl = this;
            // RegistrationWizard
            this.ClientSize = new System.Drawing.Size(640, 500);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegistrationWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.AcceptButton = this.button2;
            this.CancelButton = this.button3;
            this.Load += new System.EventHandler(this.RegistrationWizard_Load);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button7.Click += new System.EventHandler(this.button7_Click);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
