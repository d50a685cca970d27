/*
 * Draws a button from regions of one source image: each of four positions (base, over, click,
 * disabled) is turned into an image by GUIUtils.GetImage, and UpdateImage shows the one for the
 * current state in a picture box filling the control. Mouse handlers on the picture box track
 * hovering and pressing, redraw, and raise the control's own MouseDown, MouseUp and Click events,
 * with Click also passing DialogResult to the parent form as IButtonControl expects.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SytaVik
{
    /// <summary>
    /// Makes Click the event the Windows Forms designer wires up on double-click.
    /// </summary>
    [DefaultEvent("Click")]
    public class PNGButton : System.Windows.Forms.UserControl, IButtonControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picBx;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the single child picture box, docks it to fill the control and routes its mouse
        /// events to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            this.picBx = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBx)).BeginInit();
            this.SuspendLayout();
            // 
            // picBx
            // 
            this.picBx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBx.Location = new System.Drawing.Point(0, 0);
            this.picBx.Name = "picBx";
            this.picBx.Size = new System.Drawing.Size(150, 150);
            this.picBx.TabIndex = 0;
            this.picBx.TabStop = false;
            this.picBx.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBx_MouseDown);
            this.picBx.MouseEnter += new System.EventHandler(this.picBx_MouseEnter);
            this.picBx.MouseLeave += new System.EventHandler(this.picBx_MouseLeave);
            this.picBx.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBx_MouseUp);
            // 
            // PNGButton
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.picBx);
            this.Name = "PNGButton";
            ((System.ComponentModel.ISupportInitialize)(this.picBx)).EndInit();
            this.ResumeLayout(false);
        }

        #region Instance Variables

        private bool rightClick = false;
        /// <summary>
        /// Kept apart from Control.Enabled; OnEnabledChanged copies Enabled into it, and setting it
        /// alone does not change Enabled.
        /// </summary>
        private bool isEnabled = false;
        private bool hovering = false;
        private bool mouseDown = false;
        /// <summary>
        /// The four state images; a null one leaves the previous picture in place while enabled,
        /// but a null disabled image clears it.
        /// </summary>
        private System.Drawing.Image imgBase, imgOver, imgClick, imgDisabled;
        /// <summary>
        /// Starts as OK, so by default a click sets the parent form's DialogResult to OK.
        /// </summary>
        private DialogResult dialogResult = DialogResult.OK;
        private Image _imgSrc;
        private string _imgBasePos = "";
        private string _imgOverPos = "";
        private string _imgClickPos = "";
        private string _imgDisabledPos = "";
        private bool _isResizable = false;
        private bool isDefault = false;

        /// <summary>
        /// Auto Resizeable
        /// </summary>
        public bool IsResizable
        {
            // Zeroes the picture box size without redrawing; while the flag is false, the next
            // UpdateImage sizes the box to the shown image again.
            set
            {
                _isResizable = value;
                this.picBx.Width = 0;
                this.picBx.Height = 0;
            }
            get
            {
                return _isResizable;
            }
        }

        #endregion

        #region Events

        public event MouseEventHandler Click;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        #endregion

        #region Contructor

        public PNGButton()
        {
            // Setting IsEnabled before InitializeComponent works because no images are loaded yet,
            // so UpdateImage never reaches the still-null picture box.
            IsEnabled = true;
            InitializeComponent();
        }

        #endregion

        #region Mouse Events

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            IsEnabled = Enabled;
        }

        private void RaiseClick(MouseEventArgs e)
        {
            //Dialog Result
            if (ParentForm != null && DialogResult != DialogResult.None)
            {
                // Skipped off a form or when DialogResult is None; for a modally shown form,
                // assigning its DialogResult closes it.
                ParentForm.DialogResult = DialogResult;
            }

            MouseEventHandler handler = Click;
            // Subscribers get null as the event arguments, whether the click came from the mouse
            // or PerformClick.
            if (handler != null) handler(this, null);
        }

        private void UpdateImage()
        {
            // Disabled wins, then a press over hovering, then the base image; e.g. hovering true
            // and mouseDown true shows imgClick.
            if (IsEnabled)
            {
                if (!hovering && !mouseDown)
                {
                    if (imgBase != null)
                    {
                        this.picBx.Image = imgBase;
                        if (!IsResizable)
                        {
                            this.picBx.Width = imgBase.Width;
                            this.picBx.Height = imgBase.Height;
                        }
                    }
                }
                else if (mouseDown)
                {
                    if (imgClick != null)
                    {
                        this.picBx.Image = imgClick;
                        if (!IsResizable)
                        {
                            this.picBx.Width = imgClick.Width;
                            this.picBx.Height = imgClick.Height;
                        }
                    }
                }
                else
                {
                    if (imgOver != null)
                    {
                        this.picBx.Image = imgOver;
                        if (!IsResizable)
                        {
                            this.picBx.Width = imgOver.Width;
                            this.picBx.Height = imgOver.Height;
                        }
                    }
                }

            }
            else
            {
                // Assigned even when null, so a missing disabled image blanks the button; only the
                // sizing is guarded.
                this.picBx.Image = imgDisabled;
                if ((!IsResizable) && (imgDisabled != null))
                {
                    this.picBx.Width = imgDisabled.Width;
                    this.picBx.Height = imgDisabled.Height;
                }
            }
        }

        private void picBx_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-button press is ignored unless AllowRightClick is set; other buttons always
            // start a press.
            if (!this.IsEnabled) return;
            if ((this.AllowRightClick == true) || (e.Button != System.Windows.Forms.MouseButtons.Right))
            {
                mouseDown = true;
                UpdateImage();
                MouseEventHandler handler = MouseDown;
                if (handler != null) handler(this, e);
            }
        }

        private void picBx_MouseEnter(object sender, EventArgs e)
        {
            // The hover notification goes out before the enabled check, so it fires for a disabled
            // button too.
            OnMouseHover(e);
            if (!this.IsEnabled) return;
            hovering = true;
            UpdateImage();
        }

        private void picBx_MouseLeave(object sender, EventArgs e)
        {
            if (!this.IsEnabled) return;
            hovering = false;
            UpdateImage();
        }

        private void picBx_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a press this control accepted can finish here.
            if (!mouseDown) return;

            // The box sits at (0,0), so this is its top-left corner on screen; e.g. at (100,200)
            // with width 150, X from 100 to 249 counts as inside.
            Point p = picBx.PointToScreen(picBx.Location);
            Point c = Cursor.Position;
            bool cursorInXRange = (c.X >= p.X && c.X <= (p.X + picBx.Width - 1));
            bool cursorInYRange = (c.Y >= p.Y && c.Y <= (p.Y + picBx.Height - 1));
            bool cursorInPicBx = cursorInXRange && cursorInYRange;
            // The release is handled only while hovering; Click additionally needs the cursor
            // inside that screen rectangle at release time.
            if (hovering)
            {
                mouseDown = false;
                UpdateImage();
                MouseEventHandler handler = MouseUp;
                if (handler != null) handler(this, e);
                if (cursorInPicBx) RaiseClick(e);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Source Image
        /// </summary>
        public Image _SourceImg
        {
            set
            {
                // Rebuilds all four state images from the new source with the stored positions, so
                // the source and positions can be set in either order.
                _imgSrc = value;
                imgBase = GUIUtils.GetImage(this._imgBasePos, this._imgSrc);
                imgOver = GUIUtils.GetImage(this._imgOverPos, this._imgSrc);
                imgClick = GUIUtils.GetImage(this._imgClickPos, this._imgSrc);
                imgDisabled = GUIUtils.GetImage(this._imgDisabledPos, this._imgSrc);
                UpdateImage();
            }
            get
            {
                return _imgSrc;
            }
        }

        /// <summary>
        /// Base Image Position
        /// </summary>
        public string _BasePosition
        {
            set
            {
                _imgBasePos = value;
                imgBase = GUIUtils.GetImage(this._imgBasePos, this._imgSrc);
                UpdateImage();
            }
            get
            {
                return _imgBasePos;
            }
        }

        /// <summary>
        /// Over Image Position
        /// </summary>
        public string _OverPosition
        {
            set
            {
                _imgOverPos = value;
                imgOver = GUIUtils.GetImage(this._imgOverPos, this._imgSrc);
                UpdateImage();
            }
            get
            {
                return _imgOverPos;
            }
        }

        /// <summary>
        /// Click Image Position
        /// </summary>
        public string _ClickPosition
        {
            set
            {
                _imgClickPos = value;
                imgClick = GUIUtils.GetImage(this._imgClickPos, this._imgSrc);
                UpdateImage();
            }
            get
            {
                return _imgClickPos;
            }
        }

        /// <summary>
        /// Disabled Image Position
        /// </summary>
        public string _DisabledPosition
        {
            set
            {
                _imgDisabledPos = value;
                imgDisabled = GUIUtils.GetImage(this._imgDisabledPos, this._imgSrc);
                UpdateImage();
            }
            get
            {
                return _imgDisabledPos;
            }
        }

        /// <summary>
        /// Right Click Enabled
        /// </summary>
        public bool AllowRightClick
        {
            set
            {
                rightClick = value;
            }
            get
            {
                return rightClick;
            }
        }

        /// <summary>
        /// Setting it redraws at once; the mouse-down, enter and leave handlers check it, so false
        /// blocks hovering and new presses.
        /// </summary>
        public bool IsEnabled
        {
            set
            {
                isEnabled = value;
                UpdateImage();
            }
            get
            {
                return isEnabled;
            }
        }

        public DialogResult DialogResult
        {
            set
            {
                dialogResult = value;
            }
            get
            {
                return dialogResult;
            }
        }

        public bool IsDefault
        {
            set
            {
                isDefault = value;
            }
            get
            {
                return isDefault;
            }
        }

        public void NotifyDefault(bool value)
        {
            
        }

        /// <summary>
        /// Does nothing unless CanSelect is true; when it is, it acts like a click without mouse
        /// data, including setting the parent form's DialogResult.
        /// </summary>
        public void PerformClick()
        {
            if (CanSelect)
                RaiseClick(null);
        }

        #endregion
    }

}
