namespace JalteLio.AstigmatismCalc.Forms
{
    partial class Calculator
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calculator));
            this.btnBrochure = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnLanguage = new System.Windows.Forms.Button();
            this.tabOrientationAdjustment = new System.Windows.Forms.TabPage();
            this.RightOrientationAdjustment = new JalteLio.AstigmatismCalc.Controls.OrientationAdjustmentControl();
            this.LeftOrientationAdjustment = new JalteLio.AstigmatismCalc.Controls.OrientationAdjustmentControl();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnCalculateCompensated = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.RightCompensatedContactRx = new JalteLio.AstigmatismCalc.Controls.ContactRxControl();
            this.label3 = new System.Windows.Forms.Label();
            this.LeftCompensatedContactRx = new JalteLio.AstigmatismCalc.Controls.ContactRxControl();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabInitial = new System.Windows.Forms.TabPage();
            this.picProductImage = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCalculateInitial = new System.Windows.Forms.Button();
            this.RightInitialContactRx = new JalteLio.AstigmatismCalc.Controls.ContactRxControl();
            this.LeftInitialContactRx = new JalteLio.AstigmatismCalc.Controls.ContactRxControl();
            this.btnClear = new System.Windows.Forms.Button();
            this.RightSpectacleRx = new JalteLio.AstigmatismCalc.Controls.SpectacleRxControl();
            this.LeftSpectacleRx = new JalteLio.AstigmatismCalc.Controls.SpectacleRxControl();
            this.tabSelectProduct = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.picOasys = new System.Windows.Forms.PictureBox();
            this.picMoist = new System.Windows.Forms.PictureBox();
            this.tabSearch = new System.Windows.Forms.TabPage();
            this.btnClearLeft = new System.Windows.Forms.Button();
            this.btnClearRight = new System.Windows.Forms.Button();
            this.lblSelectRightProduct = new System.Windows.Forms.Label();
            this.btnSearchLeft = new System.Windows.Forms.Button();
            this.LeftLenses = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lblSelectLeftProduct = new System.Windows.Forms.Label();
            this.btnSearchRight = new System.Windows.Forms.Button();
            this.RightLenses = new System.Windows.Forms.ListView();
            this.colProduct = new System.Windows.Forms.ColumnHeader();
            this.colSphere = new System.Windows.Forms.ColumnHeader();
            this.colCylinder = new System.Windows.Forms.ColumnHeader();
            this.colAxis = new System.Windows.Forms.ColumnHeader();
            this.SearchRightSpectacleRx = new JalteLio.AstigmatismCalc.Controls.SpectacleRxControl();
            this.SearchLeftSpectacleRx = new JalteLio.AstigmatismCalc.Controls.SpectacleRxControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabOrientationAdjustment.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabInitial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProductImage)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabSelectProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOasys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoist)).BeginInit();
            this.tabSearch.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBrochure
            // 
            this.btnBrochure.BackColor = System.Drawing.Color.SteelBlue;
            this.btnBrochure.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnBrochure, "btnBrochure");
            this.btnBrochure.ForeColor = System.Drawing.Color.White;
            this.btnBrochure.Name = "btnBrochure";
            this.btnBrochure.UseVisualStyleBackColor = false;
            this.btnBrochure.Click += new System.EventHandler(this.btnBrochure_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.ForeColor = System.Drawing.Color.White;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.UseVisualStyleBackColor = false;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.SteelBlue;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnLanguage
            // 
            resources.ApplyResources(this.btnLanguage, "btnLanguage");
            this.btnLanguage.Name = "btnLanguage";
            this.btnLanguage.UseVisualStyleBackColor = true;
            this.btnLanguage.Click += new System.EventHandler(this.btnLanguage_Click);
            // 
            // tabOrientationAdjustment
            // 
            this.tabOrientationAdjustment.BackColor = System.Drawing.Color.FromArgb(40, 94, 128);
            resources.ApplyResources(this.tabOrientationAdjustment, "tabOrientationAdjustment");
            this.tabOrientationAdjustment.Controls.Add(this.RightOrientationAdjustment);
            this.tabOrientationAdjustment.Controls.Add(this.LeftOrientationAdjustment);
            this.tabOrientationAdjustment.Controls.Add(this.label11);
            this.tabOrientationAdjustment.Controls.Add(this.groupBox2);
            this.tabOrientationAdjustment.Name = "tabOrientationAdjustment";
            // 
            // RightOrientationAdjustment
            // 
            this.RightOrientationAdjustment.Adjustment = 0;
            this.RightOrientationAdjustment.BackColor = System.Drawing.Color.Transparent;
            this.RightOrientationAdjustment.Eye = JalteLio.Common.Classes.Statics.Eyes.Right;
            resources.ApplyResources(this.RightOrientationAdjustment, "RightOrientationAdjustment");
            this.RightOrientationAdjustment.ForeColor = System.Drawing.Color.White;
            this.RightOrientationAdjustment.Name = "RightOrientationAdjustment";
            // 
            // LeftOrientationAdjustment
            // 
            this.LeftOrientationAdjustment.Adjustment = 0;
            this.LeftOrientationAdjustment.BackColor = System.Drawing.Color.Transparent;
            this.LeftOrientationAdjustment.Eye = JalteLio.Common.Classes.Statics.Eyes.Left;
            resources.ApplyResources(this.LeftOrientationAdjustment, "LeftOrientationAdjustment");
            this.LeftOrientationAdjustment.ForeColor = System.Drawing.Color.White;
            this.LeftOrientationAdjustment.Name = "LeftOrientationAdjustment";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Name = "label11";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.btnCalculateCompensated);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.RightCompensatedContactRx);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.LeftCompensatedContactRx);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label9);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Name = "label12";
            // 
            // btnCalculateCompensated
            // 
            this.btnCalculateCompensated.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCalculateCompensated.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalculateCompensated.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnCalculateCompensated, "btnCalculateCompensated");
            this.btnCalculateCompensated.ForeColor = System.Drawing.Color.White;
            this.btnCalculateCompensated.Name = "btnCalculateCompensated";
            this.btnCalculateCompensated.UseVisualStyleBackColor = false;
            this.btnCalculateCompensated.Click += new System.EventHandler(this.btnCalculateCompensated_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // RightCompensatedContactRx
            // 
            resources.ApplyResources(this.RightCompensatedContactRx, "RightCompensatedContactRx");
            this.RightCompensatedContactRx.Axis = 180;
            this.RightCompensatedContactRx.BackColor = System.Drawing.Color.Transparent;
            this.RightCompensatedContactRx.BOZR = 0D;
            this.RightCompensatedContactRx.Cylinder = 0D;
            this.RightCompensatedContactRx.Eye = JalteLio.Common.Classes.Statics.Eyes.Right;
            this.RightCompensatedContactRx.Name = "RightCompensatedContactRx";
            this.RightCompensatedContactRx.ShowHeaders = true;
            this.RightCompensatedContactRx.Sphere = 0D;
            this.RightCompensatedContactRx.TD = 0D;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // LeftCompensatedContactRx
            // 
            resources.ApplyResources(this.LeftCompensatedContactRx, "LeftCompensatedContactRx");
            this.LeftCompensatedContactRx.Axis = 180;
            this.LeftCompensatedContactRx.BackColor = System.Drawing.Color.Transparent;
            this.LeftCompensatedContactRx.BOZR = 0D;
            this.LeftCompensatedContactRx.Cylinder = 0D;
            this.LeftCompensatedContactRx.Eye = JalteLio.Common.Classes.Statics.Eyes.Left;
            this.LeftCompensatedContactRx.Name = "LeftCompensatedContactRx";
            this.LeftCompensatedContactRx.ShowHeaders = false;
            this.LeftCompensatedContactRx.Sphere = 0D;
            this.LeftCompensatedContactRx.TD = 0D;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tabInitial
            // 
            this.tabInitial.BackColor = System.Drawing.Color.FromArgb(40, 94, 128);
            resources.ApplyResources(this.tabInitial, "tabInitial");
            this.tabInitial.Controls.Add(this.picProductImage);
            this.tabInitial.Controls.Add(this.groupBox1);
            this.tabInitial.Controls.Add(this.RightSpectacleRx);
            this.tabInitial.Controls.Add(this.LeftSpectacleRx);
            this.tabInitial.Name = "tabInitial";
            // 
            // picProductImage
            // 
            this.picProductImage.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picProductImage, "picProductImage");
            this.picProductImage.Name = "picProductImage";
            this.picProductImage.TabStop = false;
            this.picProductImage.Tag = "4";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnCalculateInitial);
            this.groupBox1.Controls.Add(this.RightInitialContactRx);
            this.groupBox1.Controls.Add(this.LeftInitialContactRx);
            this.groupBox1.Controls.Add(this.btnClear);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnCalculateInitial
            // 
            this.btnCalculateInitial.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCalculateInitial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalculateInitial.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnCalculateInitial, "btnCalculateInitial");
            this.btnCalculateInitial.ForeColor = System.Drawing.Color.White;
            this.btnCalculateInitial.Name = "btnCalculateInitial";
            this.btnCalculateInitial.UseVisualStyleBackColor = false;
            this.btnCalculateInitial.Click += new System.EventHandler(this.btnCalculateInitial_Click);
            // 
            // RightInitialContactRx
            // 
            resources.ApplyResources(this.RightInitialContactRx, "RightInitialContactRx");
            this.RightInitialContactRx.Axis = 180;
            this.RightInitialContactRx.BackColor = System.Drawing.Color.Transparent;
            this.RightInitialContactRx.BOZR = 0D;
            this.RightInitialContactRx.Cylinder = 0D;
            this.RightInitialContactRx.Eye = JalteLio.Common.Classes.Statics.Eyes.Right;
            this.RightInitialContactRx.Name = "RightInitialContactRx";
            this.RightInitialContactRx.ShowHeaders = true;
            this.RightInitialContactRx.Sphere = 0D;
            this.RightInitialContactRx.TD = 0D;
            // 
            // LeftInitialContactRx
            // 
            resources.ApplyResources(this.LeftInitialContactRx, "LeftInitialContactRx");
            this.LeftInitialContactRx.Axis = 180;
            this.LeftInitialContactRx.BackColor = System.Drawing.Color.Transparent;
            this.LeftInitialContactRx.BOZR = 0D;
            this.LeftInitialContactRx.Cylinder = 0D;
            this.LeftInitialContactRx.Eye = JalteLio.Common.Classes.Statics.Eyes.Left;
            this.LeftInitialContactRx.Name = "LeftInitialContactRx";
            this.LeftInitialContactRx.ShowHeaders = false;
            this.LeftInitialContactRx.Sphere = 0D;
            this.LeftInitialContactRx.TD = 0D;
            // 
            // btnClear
            // 
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // RightSpectacleRx
            // 
            resources.ApplyResources(this.RightSpectacleRx, "RightSpectacleRx");
            this.RightSpectacleRx.BackColor = System.Drawing.Color.Transparent;
            this.RightSpectacleRx.BVD = 11;
            this.RightSpectacleRx.Eye = JalteLio.Common.Classes.Statics.Eyes.Right;
            this.RightSpectacleRx.ForeColor = System.Drawing.Color.White;
            this.RightSpectacleRx.Name = "RightSpectacleRx";
            this.RightSpectacleRx.SpectacleAxis = 180;
            this.RightSpectacleRx.SpectacleCylinder = -0.75D;
            this.RightSpectacleRx.SpectacleSphere = 0D;
            this.RightSpectacleRx.OnChange += new JalteLio.AstigmatismCalc.Controls.SpectacleRxControl.ChangeHandler(this.RightSpectacleRx_OnChange);
            // 
            // LeftSpectacleRx
            // 
            resources.ApplyResources(this.LeftSpectacleRx, "LeftSpectacleRx");
            this.LeftSpectacleRx.BackColor = System.Drawing.Color.Transparent;
            this.LeftSpectacleRx.BVD = 11;
            this.LeftSpectacleRx.Eye = JalteLio.Common.Classes.Statics.Eyes.Left;
            this.LeftSpectacleRx.ForeColor = System.Drawing.Color.White;
            this.LeftSpectacleRx.Name = "LeftSpectacleRx";
            this.LeftSpectacleRx.SpectacleAxis = 180;
            this.LeftSpectacleRx.SpectacleCylinder = -0.75D;
            this.LeftSpectacleRx.SpectacleSphere = 0D;
            this.LeftSpectacleRx.OnChange += new JalteLio.AstigmatismCalc.Controls.SpectacleRxControl.ChangeHandler(this.LeftSpectacleRx_OnChange);
            // 
            // tabSelectProduct
            // 
            this.tabSelectProduct.BackColor = System.Drawing.Color.FromArgb(40, 94, 128);
            resources.ApplyResources(this.tabSelectProduct, "tabSelectProduct");
            this.tabSelectProduct.Controls.Add(this.label10);
            this.tabSelectProduct.Controls.Add(this.picOasys);
            this.tabSelectProduct.Controls.Add(this.picMoist);
            this.tabSelectProduct.Name = "tabSelectProduct";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Name = "label10";
            // 
            // picOasys
            // 
            this.picOasys.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picOasys, "picOasys");
            this.picOasys.Name = "picOasys";
            this.picOasys.TabStop = false;
            this.picOasys.Tag = "5";
            this.picOasys.DoubleClick += new System.EventHandler(this.ProductImage_DoubleClick);
            // 
            // picMoist
            // 
            this.picMoist.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picMoist, "picMoist");
            this.picMoist.Name = "picMoist";
            this.picMoist.TabStop = false;
            this.picMoist.Tag = "4";
            this.picMoist.DoubleClick += new System.EventHandler(this.ProductImage_DoubleClick);
            // 
            // tabSearch
            // 
            this.tabSearch.BackColor = System.Drawing.Color.FromArgb(40, 94, 128);
            resources.ApplyResources(this.tabSearch, "tabSearch");
            this.tabSearch.Controls.Add(this.btnClearLeft);
            this.tabSearch.Controls.Add(this.btnClearRight);
            this.tabSearch.Controls.Add(this.lblSelectRightProduct);
            this.tabSearch.Controls.Add(this.btnSearchLeft);
            this.tabSearch.Controls.Add(this.LeftLenses);
            this.tabSearch.Controls.Add(this.lblSelectLeftProduct);
            this.tabSearch.Controls.Add(this.btnSearchRight);
            this.tabSearch.Controls.Add(this.RightLenses);
            this.tabSearch.Controls.Add(this.SearchRightSpectacleRx);
            this.tabSearch.Controls.Add(this.SearchLeftSpectacleRx);
            this.tabSearch.Name = "tabSearch";
            // 
            // btnClearLeft
            // 
            this.btnClearLeft.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClearLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearLeft.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnClearLeft, "btnClearLeft");
            this.btnClearLeft.ForeColor = System.Drawing.Color.Black;
            this.btnClearLeft.Name = "btnClearLeft";
            this.btnClearLeft.UseVisualStyleBackColor = false;
            this.btnClearLeft.Click += new System.EventHandler(this.btnClearLeft_Click);
            // 
            // btnClearRight
            // 
            this.btnClearRight.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClearRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearRight.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnClearRight, "btnClearRight");
            this.btnClearRight.ForeColor = System.Drawing.Color.Black;
            this.btnClearRight.Name = "btnClearRight";
            this.btnClearRight.UseVisualStyleBackColor = false;
            this.btnClearRight.Click += new System.EventHandler(this.btnClearRight_Click);
            // 
            // lblSelectRightProduct
            // 
            resources.ApplyResources(this.lblSelectRightProduct, "lblSelectRightProduct");
            this.lblSelectRightProduct.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectRightProduct.ForeColor = System.Drawing.Color.White;
            this.lblSelectRightProduct.Name = "lblSelectRightProduct";
            // 
            // btnSearchLeft
            // 
            this.btnSearchLeft.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnSearchLeft, "btnSearchLeft");
            this.btnSearchLeft.ForeColor = System.Drawing.Color.White;
            this.btnSearchLeft.Name = "btnSearchLeft";
            this.btnSearchLeft.UseVisualStyleBackColor = false;
            this.btnSearchLeft.Click += new System.EventHandler(this.btnSearchLeft_Click);
            // 
            // LeftLenses
            // 
            this.LeftLenses.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.LeftLenses.BackColor = System.Drawing.Color.White;
            this.LeftLenses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            resources.ApplyResources(this.LeftLenses, "LeftLenses");
            this.LeftLenses.ForeColor = System.Drawing.Color.Black;
            this.LeftLenses.FullRowSelect = true;
            this.LeftLenses.GridLines = true;
            this.LeftLenses.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LeftLenses.HideSelection = false;
            this.LeftLenses.MultiSelect = false;
            this.LeftLenses.Name = "LeftLenses";
            this.LeftLenses.ShowGroups = false;
            this.LeftLenses.UseCompatibleStateImageBehavior = false;
            this.LeftLenses.View = System.Windows.Forms.View.Details;
            this.LeftLenses.DoubleClick += new System.EventHandler(this.LeftLenses_DoubleClick);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // lblSelectLeftProduct
            // 
            resources.ApplyResources(this.lblSelectLeftProduct, "lblSelectLeftProduct");
            this.lblSelectLeftProduct.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectLeftProduct.ForeColor = System.Drawing.Color.White;
            this.lblSelectLeftProduct.Name = "lblSelectLeftProduct";
            // 
            // btnSearchRight
            // 
            this.btnSearchRight.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnSearchRight, "btnSearchRight");
            this.btnSearchRight.ForeColor = System.Drawing.Color.White;
            this.btnSearchRight.Name = "btnSearchRight";
            this.btnSearchRight.UseVisualStyleBackColor = false;
            this.btnSearchRight.Click += new System.EventHandler(this.btnSearchRight_Click);
            // 
            // RightLenses
            // 
            this.RightLenses.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.RightLenses.BackColor = System.Drawing.Color.White;
            this.RightLenses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colProduct,
            this.colSphere,
            this.colCylinder,
            this.colAxis});
            resources.ApplyResources(this.RightLenses, "RightLenses");
            this.RightLenses.ForeColor = System.Drawing.Color.Black;
            this.RightLenses.FullRowSelect = true;
            this.RightLenses.GridLines = true;
            this.RightLenses.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.RightLenses.HideSelection = false;
            this.RightLenses.MultiSelect = false;
            this.RightLenses.Name = "RightLenses";
            this.RightLenses.ShowGroups = false;
            this.RightLenses.UseCompatibleStateImageBehavior = false;
            this.RightLenses.View = System.Windows.Forms.View.Details;
            this.RightLenses.DoubleClick += new System.EventHandler(this.RightLenses_DoubleClick);
            // 
            // colProduct
            // 
            resources.ApplyResources(this.colProduct, "colProduct");
            // 
            // colSphere
            // 
            resources.ApplyResources(this.colSphere, "colSphere");
            // 
            // colCylinder
            // 
            resources.ApplyResources(this.colCylinder, "colCylinder");
            // 
            // colAxis
            // 
            resources.ApplyResources(this.colAxis, "colAxis");
            // 
            // SearchRightSpectacleRx
            // 
            resources.ApplyResources(this.SearchRightSpectacleRx, "SearchRightSpectacleRx");
            this.SearchRightSpectacleRx.BackColor = System.Drawing.Color.Transparent;
            this.SearchRightSpectacleRx.BVD = 12;
            this.SearchRightSpectacleRx.Eye = JalteLio.Common.Classes.Statics.Eyes.Right;
            this.SearchRightSpectacleRx.ForeColor = System.Drawing.Color.White;
            this.SearchRightSpectacleRx.Name = "SearchRightSpectacleRx";
            this.SearchRightSpectacleRx.SpectacleAxis = 180;
            this.SearchRightSpectacleRx.SpectacleCylinder = -0.75D;
            this.SearchRightSpectacleRx.SpectacleSphere = 0D;
            // 
            // SearchLeftSpectacleRx
            // 
            resources.ApplyResources(this.SearchLeftSpectacleRx, "SearchLeftSpectacleRx");
            this.SearchLeftSpectacleRx.BackColor = System.Drawing.Color.Transparent;
            this.SearchLeftSpectacleRx.BVD = 12;
            this.SearchLeftSpectacleRx.Eye = JalteLio.Common.Classes.Statics.Eyes.Left;
            this.SearchLeftSpectacleRx.ForeColor = System.Drawing.Color.White;
            this.SearchLeftSpectacleRx.Name = "SearchLeftSpectacleRx";
            this.SearchLeftSpectacleRx.SpectacleAxis = 180;
            this.SearchLeftSpectacleRx.SpectacleCylinder = -0.75D;
            this.SearchLeftSpectacleRx.SpectacleSphere = 0D;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSearch);
            this.tabControl1.Controls.Add(this.tabSelectProduct);
            this.tabControl1.Controls.Add(this.tabInitial);
            this.tabControl1.Controls.Add(this.tabOrientationAdjustment);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // Calculator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(40, 94, 128);
            this.Controls.Add(this.btnLanguage);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnBrochure);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Calculator";
            this.TransparencyKey = System.Drawing.Color.FromArgb(6, 255, 64);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Calculator_FormClosing);
            this.Shown += new System.EventHandler(this.Calculator_Shown);
            this.tabOrientationAdjustment.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabInitial.ResumeLayout(false);
            this.tabInitial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProductImage)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabSelectProduct.ResumeLayout(false);
            this.tabSelectProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOasys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoist)).EndInit();
            this.tabSearch.ResumeLayout(false);
            this.tabSearch.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnBrochure;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnLanguage;
        private System.Windows.Forms.TabPage tabOrientationAdjustment;
        private JalteLio.AstigmatismCalc.Controls.OrientationAdjustmentControl RightOrientationAdjustment;
        private JalteLio.AstigmatismCalc.Controls.OrientationAdjustmentControl LeftOrientationAdjustment;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnCalculateCompensated;
        private System.Windows.Forms.Label label4;
        private JalteLio.AstigmatismCalc.Controls.ContactRxControl RightCompensatedContactRx;
        private System.Windows.Forms.Label label3;
        private JalteLio.AstigmatismCalc.Controls.ContactRxControl LeftCompensatedContactRx;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabInitial;
        private System.Windows.Forms.PictureBox picProductImage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCalculateInitial;
        private JalteLio.AstigmatismCalc.Controls.ContactRxControl RightInitialContactRx;
        private JalteLio.AstigmatismCalc.Controls.ContactRxControl LeftInitialContactRx;
        private System.Windows.Forms.Button btnClear;
        private JalteLio.AstigmatismCalc.Controls.SpectacleRxControl RightSpectacleRx;
        private JalteLio.AstigmatismCalc.Controls.SpectacleRxControl LeftSpectacleRx;
        private System.Windows.Forms.TabPage tabSelectProduct;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox picOasys;
        private System.Windows.Forms.PictureBox picMoist;
        private System.Windows.Forms.TabPage tabSearch;
        private System.Windows.Forms.Label lblSelectRightProduct;
        private System.Windows.Forms.Button btnSearchLeft;
        private System.Windows.Forms.ListView LeftLenses;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label lblSelectLeftProduct;
        private System.Windows.Forms.Button btnSearchRight;
        private System.Windows.Forms.ListView RightLenses;
        private System.Windows.Forms.ColumnHeader colProduct;
        private System.Windows.Forms.ColumnHeader colSphere;
        private System.Windows.Forms.ColumnHeader colCylinder;
        private System.Windows.Forms.ColumnHeader colAxis;
        private JalteLio.AstigmatismCalc.Controls.SpectacleRxControl SearchRightSpectacleRx;
        private JalteLio.AstigmatismCalc.Controls.SpectacleRxControl SearchLeftSpectacleRx;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button btnClearLeft;
        private System.Windows.Forms.Button btnClearRight;
    }
}
