/*
 * A Windows Forms button that acts as a toggle and shows one tooth picture taken from the embedded
 * resources, chosen by tooth number, tooth kind and checked state. A click flips Checked unless
 * ReadOnly is set. The Checked setter stores the value, redraws through CheckedChange and
 * SetImageTooth, and then raises OnCheckedChange. SetImageTooth first clamps NumberTooth to the
 * range allowed for the current IsTooth. It then picks an NL or TE image, using the variant with
 * the _vang suffix for the checked state. OnCreateControl draws the unchecked picture once the
 * control is created, replacing the image that InitializeComponent loaded.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
namespace ToothControl
{
    /// <summary>
    /// Tooth Control
    /// </summary>
    public class ToothControl : System.Windows.Forms.Button
    {

        #region variable

        /// <summary>
        /// Selects which switch case SetImageTooth uses; SetImageTooth may overwrite it when
        /// clamping, so a value read back can differ from the one assigned.
        /// </summary>
        private int _numberTooth;
        /// <summary>
        /// Backing field for Checked; writing it directly skips both the redraw and the
        /// OnCheckedChange event.
        /// </summary>
        private bool _checked;
        /// <summary>
        /// A value of 1 or above selects NL images with numbers 1 to 32; a value of 0 selects TE
        /// images with numbers 1 to 20.
        /// </summary>
        private int _isTooth;
        /// <summary>
        /// Checked only by OnClick, so code can still assign Checked on a read-only control and get
        /// the redraw and the event.
        /// </summary>
        private bool readOnly;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }
        #endregion
        #region OnCheckedChanged
        /// <summary>
        /// Raised when Checked changes
        /// </summary>
        public event EventHandler OnCheckedChange;

        #endregion

        /// <summary>
        /// Tooth Control 
        /// </summary>
        public ToothControl()
            : base()
        {
            // Applies the designer settings (SteelBlue back colour, 35 by 75 size, image at top
            // and text at bottom) and loads an initial image from the resource file; that image is
            // shown until OnCreateControl or a Checked assignment replaces it.
            this.InitializeComponent();
            // These starting values equal the DefaultValue attributes below, so the designer
            // treats them as defaults and writes nothing for them unless they are changed.
            this.NumberTooth = 1;
            this.IsTooth = 1;
        }
        /// <summary>
        /// Called by the Checked setter before the public event fires; a derived class that
        /// overrides it without calling the base version stops the picture from following Checked.
        /// </summary>
        protected virtual void CheckedChange(EventArgs e)
        {
            // Reads the Checked property, which has already been stored, and ignores e.
            this.SetImageTooth(Checked);
        }


        /// <summary>
        /// if 1 is isTooth else is TE
        /// </summary>
        [DefaultValue(1)]
        [Category("IsTooth")]
        public int IsTooth
        {
            // Assigning IsTooth does not redraw; the new kind appears at the next Checked
            // assignment, click or control creation.
            set { this._isTooth = value; }
            get { return this._isTooth; }
        }

        /// <summary>
        /// Number of tooths
        /// </summary>
        [Category("NumberTooth"), DefaultValue(1)]
        public int NumberTooth
        {
            // No redraw and no range check happen here; for example, 40 assigned while IsTooth is
            // 1 stays 40 until the next SetImageTooth call turns it into 32.
            set { this._numberTooth = value; }
            get { return this._numberTooth; }
        }

        /// <summary>
        /// check you choise tooth
        /// </summary>
        [Category("Checked"), DefaultValue(false)]
        public bool Checked
        {
            // Every assignment redraws and raises the event, even when the value does not change;
            // for example, setting false on an unchecked control still notifies subscribers.
            set
            {
                this._checked = value;

                // A single EventArgs instance goes to both the virtual hook and the event
                // subscribers.
                EventArgs args = new EventArgs();
                CheckedChange(args);
                // The picture is already updated before subscribers run, so a handler sees the new
                // Checked value and the matching image; with no subscribers the delegate is null
                // and nothing is raised.
                if (OnCheckedChange != null) OnCheckedChange(this, args);
            }
            get { return this._checked; }
        }

        /// <summary>
        /// Toggles the checked state on each click. Read-only mode returns before base.OnClick, so
        /// a read-only control neither toggles nor raises Click.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (ReadOnly) return;
            if (Checked)
            {
                // The Checked setter on the next line redraws with the same state, so the image is
                // set twice to the same result.
                this.SetImageTooth(false);
                this.Checked = false;
            }
            else
            {
                this.SetImageTooth(true);
                this.Checked = true;
            }
            // Click is raised only after Checked has changed, so Click handlers see the new state
            // as well as the OnCheckedChange subscribers.
            base.OnClick(e);
        }

        /// <summary>
        /// Assigns Image from the resources for the current NumberTooth and IsTooth, taking the
        /// variant with the _vang suffix when state is true. It may also rewrite NumberTooth, which
        /// is its only side effect besides Image.
        /// </summary>
        private void SetImageTooth(bool state)
        {
            #region check limit

            // NL range: with IsTooth 1, NumberTooth 33 becomes 32 and 0 becomes 1, so the switch
            // always finds a case.
            if (this.NumberTooth > 32 && this.IsTooth >= 1) this.NumberTooth = 32;
            if (this.NumberTooth < 1 && this.IsTooth >= 1) this.NumberTooth = 1;

            // TE range: with IsTooth 0, NumberTooth 25 becomes 20 and -3 becomes 1; for example 25
            // ends up showing TE20, or TE20_vang when state is true.
            if (this.NumberTooth > 20 && this.IsTooth == 0) this.NumberTooth = 20;
            if (this.NumberTooth < 1 && this.IsTooth == 0) this.NumberTooth = 1;

            #endregion
            // Cases 1 to 20 test IsTooth to choose between NL and TE images; cases 21 to 32 only
            // have NL images. A value that matches no case leaves Image unchanged, which can
            // happen only when IsTooth is negative, because then neither clamp runs.
            switch (this.NumberTooth)
            {
                case 1:
                    // A value of 1 or above means NL; any other value, including 0, falls to the
                    // TE branch. Inside each branch, state picks the suffixed or the plain image.
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL01_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL01;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE01_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE01;
                    break;
                case 2:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL02_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL02;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE02_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE02;
                    break;

                case 3:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL03_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL03;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE03_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE03;
                    break;
                case 4:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL04_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL04;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE04_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE04;
                    break;
                case 5:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL05_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL05;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE05_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE05;
                    break;
                case 6:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL06_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL06;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE06_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE06;
                    break;
                case 7:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL07_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL07;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE07_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE07;
                    break;
                case 8:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL08_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL08;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE08_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE08;
                    break;
                case 9:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL09_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL09;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE09_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE09;
                    break;
                case 10:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL10_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL10;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE10_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE10;
                    break;
                case 11:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL11_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL11;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE11_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE11;

                    break;
                case 12:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL12_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL12;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE12_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE12;
                    break;
                case 13:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL13_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL13;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE13_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE13;
                    break;
                case 14:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL14_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL14;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE14_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE14;
                    break;
                case 15:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL15_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL15;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE15_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE15;
                    break;
                case 16:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL16_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL16;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE16_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE16;
                    break;
                case 17:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL17_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL17;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE17_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE17;
                    break;
                case 18:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL18_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL18;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE18_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE18;
                    break;
                case 19:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL19_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL19;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE19_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE19;
                    break;
                case 20:
                    if (this.IsTooth >= 1)
                        if (state) this.Image = global::ToothControl.Properties.Resources.NL20_vang;
                        else this.Image = global::ToothControl.Properties.Resources.NL20;
                    else
                        if (state) this.Image = global::ToothControl.Properties.Resources.TE20_vang;
                        else this.Image = global::ToothControl.Properties.Resources.TE20;
                    break;
                // IsTooth is not tested from here on, because IsTooth 0 has already been clamped
                // to 20 and cannot reach these cases.
                case 21:
                    if (state) this.Image = global::ToothControl.Properties.Resources.NL21_vang;
                    else this.Image = global::ToothControl.Properties.Resources.NL21;
                    break;
                case 22:
                    if (state) this.Image = global::ToothControl.Properties.Resources.NL22_vang;
                    else this.Image = global::ToothControl.Properties.Resources.NL22;
                    break;
                case 23:
                    if (state) this.Image = global::ToothControl.Properties.Resources.NL23_vang;
                    else this.Image = global::ToothControl.Properties.Resources.NL23;
                    break;
                case 24:
                    if (state) this.Image = global::ToothControl.Properties.Resources.NL24_vang;
                    else this.Image = global::ToothControl.Properties.Resources.NL24;
                    break;
                case 25:
                    if (state) this.Image = global::ToothControl.Properties.Resources.NL25_vang;
                    else this.Image = global::ToothControl.Properties.Resources.NL25;
                    break;
                case 26:
                    if (state) this.Image = global::ToothControl.Properties.Resources.NL26_vang;
                    else this.Image = global::ToothControl.Properties.Resources.NL26;
                    break;  
                case 27:
                    if (state) this.Image = global::ToothControl.Properties.Resources.NL27_vang;
                    else this.Image = global::ToothControl.Properties.Resources.NL27;
                    break;  
                case 28:
                    if (state) this.Image = global::ToothControl.Properties.Resources.NL28_vang;
                    else this.Image = global::ToothControl.Properties.Resources.NL28;
                    break; 
                case 29:
                    if (state) this.Image = global::ToothControl.Properties.Resources.NL29_vang;
                    else this.Image = global::ToothControl.Properties.Resources.NL29;
                    break;  
                case 30:
                    if (state) this.Image = global::ToothControl.Properties.Resources.NL30_vang;
                    else this.Image = global::ToothControl.Properties.Resources.NL30;
                    break;
                case 31:
                    if (state) this.Image = global::ToothControl.Properties.Resources.NL31_vang;
                    else this.Image = global::ToothControl.Properties.Resources.NL31;
                    break;
                case 32:
                    if (state) this.Image = global::ToothControl.Properties.Resources.NL32_vang;
                    else this.Image = global::ToothControl.Properties.Resources.NL32;
                    break;
            }
        }
        /// <summary>
        /// Once the base creation logic has run, the unchecked picture is drawn for the current
        /// NumberTooth and IsTooth, which also applies the range clamp for the first time.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // This always passes false, whatever value Checked holds at that moment.
            this.SetImageTooth(false);
        }



       
        /// <summary>
        /// Container checked by Dispose; the shown code never assigns it, so it stays null unless a
        /// designer-generated component is added.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose call with a container present,
            // and not during finalization; base.Dispose then releases the button itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToothControl));
            this.SuspendLayout();
            // 
            // ToothControl
            // 
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ForeColor = System.Drawing.Color.Red;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Size = new System.Drawing.Size(35, 75);
            this.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);

        }


        #endregion
    }
}
