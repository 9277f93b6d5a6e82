using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using JalteLio.AstigmatismCalc.Controls;
using JalteLio.Common.Classes;
using JalteLio.Common.DataLayer;
using JalteLio.Common.Forms;
using JalteLio.AstigmatismCalc.Properties;

namespace JalteLio.AstigmatismCalc.Forms
{
    /// <summary>
    /// Calculator User Interface
    /// </summary>
    public partial class Calculator : Form
    {
        private List<string> mTempfiles = new List<string>();
        private Lens mActiveLens;
        private Lenses mLenses;
        private LensParameters mLensParameters = new LensParameters(Resources.LensParameters_Schema, Resources.LensParameters_Data);

        /// <summary>
        /// Default constructor
        /// </summary>
        public Calculator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Application Load Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Calculator_Shown(object sender, EventArgs e)
        {
            // Pending messages are processed so the form paints before the wait cursor and data
            // loading in Setup.
            Application.DoEvents();
            // Get the Version information of this Assembly
            AssemblyInfo Info = new AssemblyInfo();
            this.Text = Info.AssemblyDescription + " " + Info.AssemblyVersion;

            Setup();
            ClearAll();
        }

        /// <summary>
        /// We clean up the temporary files we have created.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Calculator_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failed delete is logged and skipped, so the remaining files are still tried and
            // closing is never blocked.
            foreach (string file in mTempfiles)
                try
                {
                    File.Delete(file);
                } catch (Exception ex )
                {
                    Console.WriteLine(ex.Message);
                }
           }

        /// <summary>
        /// Clears the search refraction and orientation fields
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearRight_Click(object sender, EventArgs e)
        {
            SearchRightSpectacleRx.Clear();
            RightLenses.Items.Clear();
        }

        /// <summary>
        /// Clears the search refraction and orientation fields
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearLeft_Click(object sender, EventArgs e)
        {
            SearchLeftSpectacleRx.Clear();
            LeftLenses.Items.Clear();
        }

         /// <summary>
        /// Suggests possible lenses fitting the spectacle refraction (right).
        /// Only left or right Spectacle Rx must be complete for this function to work.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchRight_Click(object sender, EventArgs e)
        {
            // The other eye is searched again whenever its input is complete, so both lists stay
            // in step. It gets no warning when its input is incomplete.
            if (SearchRightSpectacleRx.IsComplete)
                lblSelectRightProduct.Visible = SuggestLenses(SearchRightSpectacleRx, RightLenses);
            else
                MessageBox.Show(CalculatorResource.msgLeftRightValuesMissing, CalculatorResource.msgCalculate, MessageBoxButtons.OK, MessageBoxIcon.Hand);

            if (SearchLeftSpectacleRx.IsComplete)
                lblSelectLeftProduct.Visible = SuggestLenses(SearchLeftSpectacleRx, LeftLenses);
        }

        /// <summary>
        /// Suggests possible lenses fitting the spectacle refraction (left).
        /// Only left or right Spectacle Rx must be complete for this function to work.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchLeft_Click(object sender, EventArgs e)
        {
            // The other eye is searched again whenever its input is complete, so both lists stay
            // in step. It gets no warning when its input is incomplete.
            if (SearchLeftSpectacleRx.IsComplete)
                lblSelectLeftProduct.Visible = SuggestLenses(SearchLeftSpectacleRx, LeftLenses);
            else
                MessageBox.Show(CalculatorResource.msgLeftRightValuesMissing, CalculatorResource.msgCalculate, MessageBoxButtons.OK, MessageBoxIcon.Hand);

            if (SearchRightSpectacleRx.IsComplete)
                lblSelectRightProduct.Visible = SuggestLenses(SearchRightSpectacleRx, RightLenses);
        }

        /// <summary>
        /// Sets the active lens in the initial tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightLenses_DoubleClick(object sender, EventArgs e)
        {
            // The row's Tag is the boxed int LensId stored by SuggestLenses, and the first item
            // after this Refresh is taken as the chosen lens. A failed search leaves only an
            // untagged message row, but the list is disabled then, so no double-click reaches
            // here.
            if (mLenses.Refresh((int)RightLenses.SelectedItems[0].Tag))
            {
                // SetActiveLens ends with ClearAll, which empties RightSpectacleRx, so the search
                // values can only be copied after it. DisplayResult also reads mActiveLens.Id, so
                // the lens must be set first.
                SetActiveLens(mLenses.Items[0]);

                RightSpectacleRx.SpectacleSphere = SearchRightSpectacleRx.SpectacleSphere;
                RightSpectacleRx.SpectacleCylinder = SearchRightSpectacleRx.SpectacleCylinder;
                RightSpectacleRx.SpectacleAxis = SearchRightSpectacleRx.SpectacleAxis;
                RightSpectacleRx.BVD = SearchRightSpectacleRx.BVD;
                DisplayResult(RightInitialContactRx, RightSpectacleRx);
            }
        }

        /// <summary>
        /// Sets the active lens in the initial tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeftLenses_DoubleClick(object sender, EventArgs e)
        {
            if (mLenses.Refresh((int)LeftLenses.SelectedItems[0].Tag))
            {
                // SetActiveLens ends with ClearAll, which empties LeftSpectacleRx, so the search
                // values can only be copied after it. DisplayResult also reads mActiveLens.Id, so
                // the lens must be set first.
                SetActiveLens(mLenses.Items[0]);

                LeftSpectacleRx.SpectacleSphere = SearchLeftSpectacleRx.SpectacleSphere;
                LeftSpectacleRx.SpectacleCylinder = SearchLeftSpectacleRx.SpectacleCylinder;
                LeftSpectacleRx.SpectacleAxis = SearchLeftSpectacleRx.SpectacleAxis;
                LeftSpectacleRx.BVD = SearchLeftSpectacleRx.BVD;
                DisplayResult(LeftInitialContactRx, LeftSpectacleRx);
            }
        }

        /// <summary>
        /// Makes lens suggestions based on the spectacle refraction
        /// </summary>
        /// <param name="SearchSpectacleRx"></param>
        /// <param name="lstLenses"></param>
        /// <returns></returns>
        private bool SuggestLenses(SpectacleRxControl SearchSpectacleRx, ListView lstLenses)
        {
            // This is a separate instance from mLensParameters, so a search leaves the state used
            // by DisplayResult untouched.
            LensParameters LensParams = new LensParameters(Resources.LensParameters_Schema, Resources.LensParameters_Data);

            // The list is cleared first, so a failed search leaves only the message row.
            lstLenses.Items.Clear();
            //I fthe search is sucsessfull display the revelant lens    
            if (mLenses.Refresh() && LensParams.Search(SearchSpectacleRx.ContactSphere, SearchSpectacleRx.ContactCylinder, SearchSpectacleRx.ContactAxis))
            {
                foreach (LensParameter lensParam in LensParams.Items)
                {
                    ListViewItem lstItem = lstLenses.Items.Add(mLenses.Items.First(l => l.Id == lensParam.LensId).Description);
                    // The two-section format always shows a sign and two decimals: 1.5 gives
                    // "+1.50", -0.75 gives "-0.75", and 0 falls into the first section as "+0.00".
                    lstItem.SubItems.Add(lensParam.Sphere.ToString("+0.00;-0.00"));
                    lstItem.SubItems.Add(lensParam.Cylinder.ToString("+0.00;-0.00"));
                    lstItem.SubItems.Add(lensParam.Axis.ToString());
                    // This must stay an int, because the DoubleClick handlers unbox it with an
                    // (int) cast.
                    lstItem.Tag = lensParam.LensId;
                }
                // The list is enabled only when at least one row was added.
                lstLenses.Enabled = lstLenses.Items.Count > 0;
            }
            else
            {
                if (SearchSpectacleRx.UseSphericalLens)
                    lstLenses.Items.Add(CalculatorResource.msgTrySphericalLens);
                else
                    lstLenses.Items.Add(CalculatorResource.msgNoLensAvailable);
                lstLenses.Enabled = false;
            }

            // This tells the caller whether there are selectable rows, and it drives the "select
            // product" label.
            return lstLenses.Enabled;
        }

        /// <summary>
        /// Sets the active lens
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProductImage_DoubleClick(object sender, EventArgs e)
        {
            // Setup replaces the designer's string Tag with the Lens object, and this cast relies
            // on that.
            SetActiveLens((Lens)((PictureBox)sender).Tag);
        }

        /// <summary>
        /// Clears all result fields in the initial tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAll();
        }

        /// <summary>
        /// Calculates the initial lens parameters based on the spectacle refraction.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalculateInitial_Click(object sender, EventArgs e)
        {
            // Print becomes available only after at least one eye has been calculated.
            if (RightSpectacleRx.IsComplete || LeftSpectacleRx.IsComplete)
            {
                if (RightSpectacleRx.IsComplete)
                    DisplayResult(RightInitialContactRx, RightSpectacleRx);

                if (LeftSpectacleRx.IsComplete)
                    DisplayResult(LeftInitialContactRx, LeftSpectacleRx);

                btnPrint.Enabled = true;
            }
            else
                MessageBox.Show(CalculatorResource.msgLeftRightValuesMissing, CalculatorResource.msgCalculate, MessageBoxButtons.OK, MessageBoxIcon.Hand);

        }

        /// <summary>
        /// Displays the toriccontrol values
        /// </summary>
        /// <param name="InitialContactRx"></param>
        /// <param name="SpectacleRx"></param>
        private void DisplayResult(ContactRxControl InitialContactRx, SpectacleRxControl SpectacleRx)
        {
            Dictionary<int, String> Spheres = new Dictionary<int, String>()
            {
                { 4 , CalculatorResource.msgMOISTSperical },        // Moist
                { 5 , CalculatorResource.msgOASYSSpherical },       // Oasys
                { 6 , CalculatorResource.msgADVANCESpherical },     // Advance
            };
            string sphericalLens;
            // For lens ids other than 4, 5 and 6, sphericalLens stays null, and Replace with null
            // removes "<altlens>" from the message.
            Spheres.TryGetValue(mActiveLens.Id, out sphericalLens);

            string msgNotAvailable = CalculatorResource.msgLensNotAvailable.Replace("<eye>",SpectacleRx.Eye.ToString().ToUpper());
            string msgUseSpherical = CalculatorResource.msgTryAlternativeLens.Replace("<eye>", SpectacleRx.Eye.ToString().ToUpper()).Replace("<altlens>", sphericalLens);

            // The converted contact values stay displayed even when one of the warnings below is
            // shown.
            InitialContactRx.Sphere = SpectacleRx.ContactSphere;
            InitialContactRx.Cylinder = SpectacleRx.ContactCylinder;
            InitialContactRx.Axis = SpectacleRx.ContactAxis;

            if (SpectacleRx.NotAvailable)
            {
                MessageBox.Show(msgNotAvailable, CalculatorResource.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                if (SpectacleRx.UseSphericalLens)
                {
                    MessageBox.Show(msgUseSpherical, CalculatorResource.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    if (mLensParameters.Refresh(mActiveLens.Id, InitialContactRx.Sphere, InitialContactRx.Cylinder, InitialContactRx.Axis))
                    {
                        return;
                    }
                    else
                    {
                        // If there is no exact match, the nearest stock lens is offered. If there
                        // is none at all, the result is cleared.
                        LensParameter available = mLensParameters.GetAvailableLens(mActiveLens.Id, InitialContactRx.Sphere, InitialContactRx.Cylinder, InitialContactRx.Axis);
                        if (available == null)
                        {
                            MessageBox.Show(msgNotAvailable, CalculatorResource.msgWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            InitialContactRx.Clear();
                        }
                        else
                        {
                            // UseAvailableLens substitutes the stock lens without asking.
                            // Otherwise the user must confirm, and declining clears the result.
                            if (mLensParameters.UseAvailableLens)
                            {
                                // Display Available CR values
                                InitialContactRx.Sphere = available.Sphere;
                                InitialContactRx.Cylinder = available.Cylinder;
                                InitialContactRx.Axis = available.Axis;
                            }
                            else
                                if (MessageBox.Show(string.Format(msgNotAvailable +"\n\n" +CalculatorResource.msgBut +" {0:+#,##0.00;-#,##.00} / {1:+#,##0.00;-#,##.00} X {2} is.\n\n"+  CalculatorResource.msgSelectThisLens, available.Sphere, available.Cylinder, available.Axis), CalculatorResource.msgConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // Display Available CR values
                                    InitialContactRx.Sphere = available.Sphere;
                                    InitialContactRx.Cylinder = available.Cylinder;
                                    InitialContactRx.Axis = available.Axis;
                                }
                                else
                                    InitialContactRx.Clear();
                        }
                    }
        }

        /// <summary>
        /// Clears results
        /// </summary>
        /// <param name="controlChanged"></param>
        private void RightSpectacleRx_OnChange(string controlChanged)
        {
            // Any edit to the spectacle values invalidates every shown result.
            ClearResults();
        }

        /// <summary>
        /// Clears results
        /// </summary>
        /// <param name="controlChanged"></param>
        private void LeftSpectacleRx_OnChange(string controlChanged)
        {
            ClearResults();
        }

        /// <summary>
        /// Calculates the compensated (CR) parameters in the current tab based on the spectacle refraction, current (initial) 
        /// contact rx parameters and added orientation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalculateCompensated_Click(object sender, EventArgs e)
        {
            Calculations oCalc = new Calculations();
            
            // Only the axis is recalculated. Sphere and cylinder keep the values copied on
            // entering the orientation tab. The spectacle axis and rotation are summed here with
            // no wrapping, e.g. 180 + 10 = 190 is passed on.
            if (RightSpectacleRx.IsComplete)
                RightCompensatedContactRx.Axis = oCalc.CalculateAxis(RightSpectacleRx.Eye, RightSpectacleRx.SpectacleCylinder, RightSpectacleRx.SpectacleAxis + RightOrientationAdjustment.Adjustment);

            if (LeftSpectacleRx.IsComplete)
                LeftCompensatedContactRx.Axis = oCalc.CalculateAxis(LeftSpectacleRx.Eye, LeftSpectacleRx.SpectacleCylinder, LeftSpectacleRx.SpectacleAxis + LeftOrientationAdjustment.Adjustment);
        }


        private void btnBrochure_Click(object sender, EventArgs e)
        {
            PDFHelper PDF = new PDFHelper();
            string TempFile;

            // ShowPDF returns an empty string on failure and sets LastException. Otherwise the
            // temp path is kept for deletion on close.
            TempFile = PDF.ShowPDF(mActiveLens.ProductBrochure);
            if (TempFile == string.Empty)
                MessageBox.Show(PDF.LastException.Message, CalculatorResource.msgNoBrochure, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
                mTempfiles.Add(TempFile);

            //Show Oasys Sub brochure
            if (mActiveLens.Id == 5)
            {
                TempFile = PDF.ShowPDF(Resources.Oasys_Vertex_Expansion_2pp_v10a);
                if (TempFile == string.Empty)
                    MessageBox.Show(PDF.LastException.Message, CalculatorResource.msgNoBrochure, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                    mTempfiles.Add(TempFile);
            }
        }

        /// <summary>
        /// Triggers a printing event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            ContactRxReport Report = new ContactRxReport();
            Report.SetSpectacleRx(RightSpectacleRx, LeftSpectacleRx);
            Report.SetInitialContactRx(RightInitialContactRx, LeftInitialContactRx);
            Report.SetCompensatedContactRx(RightCompensatedContactRx, LeftCompensatedContactRx);
            // The report prints the rotation values as entered, not the resulting axes.
            Report.RightRotation = RightOrientationAdjustment.Adjustment;
            Report.LeftRotation = LeftOrientationAdjustment.Adjustment;
            Report.PrintForm(mActiveLens.Description, mActiveLens.ProductImage);
        }

        /// <summary>
        /// Displays the about screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            ShowAbout(true);
        }

        /// <summary>
        /// Exits the applicaton - Duh
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets up the layout when a new tab is selected.
        /// The OrientationAdjustment tab is a dynamic interface there are some interdependencies
        /// of the of the state of the other tabs.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            tabControl1.SuspendLayout();
            if (e.TabPage != null)
            {
                e.TabPage.SuspendLayout();
                // Entering this tab resets both adjustments, so earlier rotation entries are
                // discarded. The compensated fields restart equal to the initial results.
                if (e.TabPage == tabOrientationAdjustment)
                {
                    // Enter now runs the compensated calculation on this tab.
                    AcceptButton = btnCalculateCompensated;
                    
                    // Initialize Orientation Tab
                    RightOrientationAdjustment.Reset();
                    LeftOrientationAdjustment.Reset();
                    // Only the spectacle input is checked, not whether an initial result was
                    // calculated for this eye.
                    if (RightSpectacleRx.IsComplete)
                    {
                        RightOrientationAdjustment.SetContactRx(mActiveLens.BOZR, mActiveLens.TD, RightInitialContactRx.Sphere, RightInitialContactRx.Cylinder, RightInitialContactRx.Axis);
                        RightOrientationAdjustment.SetSpectacleRx(RightSpectacleRx.SpectacleSphere,RightSpectacleRx.SpectacleCylinder,RightSpectacleRx.SpectacleAxis);
                        RightCompensatedContactRx.Sphere = RightInitialContactRx.Sphere;
                        RightCompensatedContactRx.Cylinder = RightInitialContactRx.Cylinder;
                        RightCompensatedContactRx.Axis = RightInitialContactRx.Axis;
                    }
                    else
                        RightOrientationAdjustment.Clear();

                    if (LeftSpectacleRx.IsComplete)
                    {
                        LeftOrientationAdjustment.SetContactRx(mActiveLens.BOZR, mActiveLens.TD, LeftInitialContactRx.Sphere, LeftInitialContactRx.Cylinder, LeftInitialContactRx.Axis);
                        LeftOrientationAdjustment.SetSpectacleRx(LeftSpectacleRx.SpectacleSphere, LeftSpectacleRx.SpectacleCylinder, LeftSpectacleRx.SpectacleAxis);
                        LeftCompensatedContactRx.Sphere = LeftInitialContactRx.Sphere;
                        LeftCompensatedContactRx.Cylinder = LeftInitialContactRx.Cylinder;
                        LeftCompensatedContactRx.Axis = LeftInitialContactRx.Axis;
                    }
                    else
                        LeftOrientationAdjustment.Clear();
                }
                else
                    // Leaving the orientation tab, Enter runs no calculation again.
                    AcceptButton = null;
                e.TabPage.ResumeLayout();
            }
            tabControl1.ResumeLayout();
        }

        /// <summary>
        /// Shows language dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLanguage_Click(object sender, EventArgs e)
        {
            SetLanguage lang = new SetLanguage();
            lang.ShowDialog();
        }

        /// <summary>
        /// Initial application setup. Sets up the background grafics and display lenses.
        /// </summary>
        private void Setup()
        {
            this.Cursor = Cursors.WaitCursor;
            ShowTabs(false);
            SuspendLayout();
            tabControl1.SuspendLayout();
            this.BackgroundImage = Resources.Background;
            tabInitial.BackgroundImage = Resources.Background;
            tabOrientationAdjustment.BackgroundImage = Resources.Background;
            tabSearch.BackgroundImage = Resources.Background;
            tabSelectProduct.BackgroundImage = Resources.Background;

            mLenses = new Lenses(Resources.Lenses_Schema, Resources.Lenses_Data);
            // Only lenses 4 and 5 are bound to the product pictures. If the lens data fails to
            // load, the form closes.
            if (mLenses.Refresh())
                foreach (Lens lens in mLenses.Items)
                    switch (lens.Id)
                    {
                        case (4):
                            picMoist.Image = lens.ProductImage;
                            picMoist.Tag = lens;
                            break;
                        case (5):
                            picOasys.Image = lens.ProductImage;
                            picOasys.Tag = lens;
                            break;
                    }
            else
                Close();

            tabControl1.ResumeLayout();
            ResumeLayout();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clean up
        /// </summary>
        private void ClearAll()
        {
            ClearInputs();
            ClearResults();
        }

        private void ClearInputs()
        {
            btnPrint.Enabled = false;
            RightSpectacleRx.Clear();
            LeftSpectacleRx.Clear();
        }

        /// <summary>
        /// Print is disabled because the report is built from these results.
        /// </summary>
        private void ClearResults()
        {
            btnPrint.Enabled = false;
            RightInitialContactRx.Clear();
            LeftInitialContactRx.Clear();
            RightOrientationAdjustment.Reset();
            LeftOrientationAdjustment.Reset();
            RightCompensatedContactRx.Clear();
            LeftCompensatedContactRx.Clear();

        }

        /// <summary>
        /// Displays the About dialog.
        /// </summary>
        /// <returns></returns>
        private Form ShowAbout(bool showModal)
        {
            About frmAbout = new About();
            LegalEntityCollection legalEntities = new LegalEntityCollection();

            // If no entity loads, or none is found in the registry, the About form keeps its own
            // texts.
            if (legalEntities.LoadEntities())
            {
                LegalEntity localEntity = legalEntities.GetLocalEntityFromRegistry();
                if (localEntity != null)
                {
                    frmAbout.CopyrightText = localEntity.Copyright;
                    frmAbout.TradeMarkText = localEntity.TradeMark;
                    frmAbout.HyperlinkText = localEntity.Url;
                }
            }
            frmAbout.ShowForm(this.Text, showModal);
            return frmAbout;
        }

        /// <summary>
        /// Shows and/or hides tab pages.
        /// </summary>
        /// <param name="show"></param>
        private void ShowTabs(bool show)
        {
            if (show)
            {
                tabControl1.TabPages.Add(tabInitial);
                tabControl1.TabPages.Add(tabOrientationAdjustment);
                btnClear.Enabled = true;
                btnPrint.Enabled = true;
            }
            else
            {
                // Only the search and product tabs remain, and print and brochure stay off until a
                // lens is chosen.
                tabControl1.TabPages.Clear();
                tabControl1.TabPages.Add(tabSearch);
                tabControl1.TabPages.Add(tabSelectProduct);
                btnClear.Enabled = false;
                btnPrint.Enabled = false;
                btnBrochure.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the active lens and retrieves the associated data.
        /// </summary>
        /// <param name="lens">Lens Object</param>
        private void SetActiveLens(Lens lens)
        {
            this.Cursor = Cursors.WaitCursor;
                
            mActiveLens = lens;
            picProductImage.Image = mActiveLens.ProductImage;
            RightInitialContactRx.BOZR = mActiveLens.BOZR;
            RightInitialContactRx.TD = mActiveLens.TD;
            LeftInitialContactRx.BOZR = mActiveLens.BOZR;
            LeftInitialContactRx.TD = mActiveLens.TD;
            RightCompensatedContactRx.BOZR = mActiveLens.BOZR;
            RightCompensatedContactRx.TD = mActiveLens.TD;
            LeftCompensatedContactRx.BOZR = mActiveLens.BOZR;
            LeftCompensatedContactRx.TD = mActiveLens.TD;
            btnBrochure.Enabled = mActiveLens.ProductBrochure != null;

            // ShowTabs(false) leaves two tabs. Adding the other two only at that count keeps them
            // from being appended again on later lens changes.
            if (tabControl1.TabPages.Count == 2) // Check Count to prevent flickering...
                ShowTabs(true);
            tabControl1.SelectedTab = tabInitial;

            this.Cursor = Cursors.Default;
            // Every lens change clears both spectacle inputs and all results.
            ClearAll();
        }
    }
}
