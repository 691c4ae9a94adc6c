/*
 * Extends SplitContainer so that one chosen panel can be collapsed and restored by clicking a
 * button drawn in the middle of the splitter bar. SlidePanel picks the panel and SlideState holds
 * whether it is open or closed. A change of state starts a background thread that moves
 * SplitterDistance toward the saved distance or the collapsed edge, marshalling each step to the
 * UI thread. Mouse handlers hit-test the button rectangle that painting last computed, and
 * dragging the splitter to within SlidePanelMinDistance of the edge snaps it shut. BeginInit and
 * EndInit suppress animation while properties are being set, then derive the starting state from
 * the distance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;
using Selneza.BCL.Windows.Controls;

namespace Selneza.Asp.Pages.Production
{
    public class SplitContainerEx : SplitContainer, ISupportInitialize
    {
        #region Enumeration
        /// <summary>
        /// Closed means the slide panel is collapsed to zero size at its edge.
        /// </summary>
        public enum eSlideState
        {
            Opened,

            Closed
        }

        /// <summary>
        /// None turns the slide feature off: no button, no snapping and no hover handling.
        /// </summary>
        public enum eSlidePanel
        {
            None,

            Panel1,

            Panel2
        }

        /// <summary>
        /// Result of GetMousePosition; the button is tested before the splitter bar because the
        /// button lies inside the bar.
        /// </summary>
        public enum eMousePosition
        {
            Button = 0,
            SplitterBar,
            Unknown
        }
        #endregion Enumeration

        #region Fields (22) 

        ImagePanel imagePanel1;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Hit-test area of the slide button. It is recomputed on every DrawOpenCloseButton call
        /// and stays empty until the first draw, so before that no click counts as a button click.
        /// </summary>
        private Rectangle CurrentButtonRectangle = new Rectangle();

        /// <summary>
        /// Hover flag; it selects the hover images and decides whether a mouse-up toggles
        /// SlideState.
        /// </summary>
        bool isMouseOverButton;

        /// <summary>
        /// Splitter distance restored when the panel opens; it is captured on closing and during
        /// initialization.
        /// </summary>
        int beforeSplitterDistance;

        bool isEnableSlide = true;

        /// <summary>
        /// Worker thread that animates a slide; ThreadCollapsePanelStart replaces it, and
        /// OnHandleDestroyed aborts it.
        /// </summary>
        Thread thResize;

        /// <summary>
        /// True between BeginInit and EndInit; while it is set, state changes do not animate and
        /// every distance set is remembered.
        /// </summary>
        private bool isInitialize;

        private eSlideState slideState = eSlideState.Opened;

        private eSlidePanel slidePanel = eSlidePanel.None;
        /// <summary>
        /// Colour given to both panels; base.BackColor stays transparent so that the painted
        /// splitter shows.
        /// </summary>
        private Color backColorWithOutSplitter;
        /// <summary>
        /// Snap threshold in pixels used by SlideSplitterPanel_SplitterMoved.
        /// </summary>
        private int slidePanelMinDistance;
        /// <summary>
        /// Inset applied to the splitter rectangle before the gradient is painted.
        /// </summary>
        private Padding splitterPadding; 

        #endregion Fields 
        #region Constructors (1)

        public SplitContainerEx()
        {
            // Zero minimum sizes let a panel collapse fully; the overriding setters force 0
            // anyway.
            this.Panel2MinSize = 0;
            this.Panel1MinSize = 0;

            // The base colour is made transparent while the new BackColor property paints only the
            // panels, so the splitter area is left to OnPaint.
            base.BackColor = Color.Transparent;
            this.BackColor = Color.White;

            // Default snap threshold: a drag that leaves the slide panel 50 pixels or less
            // collapses it.
            this.SlidePanelMinDistance = 50;

            // SlidePanel is still None here, so the SlideState setter records the state without
            // starting a slide thread.
            this.SlideState = this.SplitterDistance > 0 ? eSlideState.Opened : eSlideState.Closed;

            this.beforeSplitterDistance = this.SplitterDistance;

            this.SplitterMoved += new SplitterEventHandler(SlideSplitterPanel_SplitterMoved);

            // Double buffering reduces flicker while the splitter is repainted on every animation
            // step.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
        #endregion Constructors 
        #region Methods (19) 


        // Protected Methods (15) 

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            //슬라이드 기능을 사용하지 않을 경우, 마우스 버튼 클릭 이벤트를 받지 않도록 한다. 
            if(this.SlidePanel == eSlidePanel.None)   return;
            
            //슬라이드 버튼을 클릭했을 경우 슬라이드 상태를 토글(Toggle)한다.
            if (this.isMouseOverButton)
                SlideState = (SlideState == eSlideState.Opened ? eSlideState.Closed : eSlideState.Opened);

            //포커스, 포커스 이벤트가 발생되오면서 SplitContainer의 상태가 닫혀있는경우  강제적으로 열리게 된다.  
            if(this.Parent != null)
                this.Parent.Focus() ;
        }

        /// <summary>
        /// Hover state is cleared on leave, so a button shown as hovered does not stay highlighted
        /// after the pointer exits.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            //슬라이드 기능을 사용하지 않을 경우, 마우스 버튼 클릭 이벤트를 받지 않도록 한다. 
            if (this.SlidePanel == eSlidePanel.None)
            {
                base.OnMouseLeave(e);
                return;
            }

            //슬라이드 버튼 상단에 마우스가 위치 유무에 대한 초기화. .
            bool isBeforeMouseState = this.isMouseOverButton;
            this.Cursor = Cursors.Default;
            this.isMouseOverButton = false;
            
            //슬라이드 버튼 상단에 마우스 위치 유무에 대한 상태가 변경되었을 경우, 현재 버튼이미지를 새로 그려준다. 
            if (this.isMouseOverButton != isBeforeMouseState)
                using (Graphics g = this.CreateGraphics()) this.DrawOpenCloseButton(g); 

            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Tracks hover over the button to set the cursor and swap the button image.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if(this.SlidePanel == eSlidePanel.None) 
            {
                base.OnMouseMove(e);
                return;
            } 

            bool isBeforeMouseState = isMouseOverButton;
            
            switch (GetMousePosition(e.Location))
            {
                case eMousePosition.Button :
                    isMouseOverButton = true;
                    this.Cursor = Cursors.Hand;
                    break;

                case eMousePosition.SplitterBar :
                    isMouseOverButton = false;
                    
                    // A horizontal orientation stacks the panels, so the splitter moves vertically
                    // and uses the HSplit cursor.
                    if(this.Orientation == Orientation.Horizontal)
                        this.Cursor = Cursors.HSplit;
                    else if(this.Orientation == Orientation.Vertical )
                        this.Cursor = Cursors.VSplit;

                    break;

                default  :
                    isMouseOverButton = false;
                    this.Cursor = Cursors.Default;

                    break;
            }

            // The button is redrawn only when the hover state flips, not on every mouse move.
            if (isMouseOverButton != isBeforeMouseState)
                using (Graphics g = this.CreateGraphics()) DrawOpenCloseButton(g); 
            
            
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Relies on CurrentButtonRectangle from the last draw, so the hit area follows wherever
        /// the button was last painted.
        /// </summary>
        private eMousePosition GetMousePosition(Point mousePoint)
        {
            if (this.CurrentButtonRectangle.Contains(mousePoint))
            {
                return eMousePosition.Button;
            }
            else if (this.SplitterRectangle.Contains(mousePoint))
            {
                return eMousePosition.SplitterBar;
            }
            else
            {
                return eMousePosition.Unknown;
            }
        }

        /// <summary>
        /// Runs after every splitter move, whether dragged or set in code, to snap near-closed
        /// positions and keep slideState in step with the actual distance.
        /// </summary>
        private void SlideSplitterPanel_SplitterMoved(object sender, SplitterEventArgs e)
        {
            //---------------------------------------------------------------------

            if(SlidePanel != eSlidePanel.None)
            {
                // 설정된 슬라이드 가능간격이 남을시에는 슬라이드 상태를 원상태, 그 이상일때에는 열림상태로 뒤며, 슬라이드 상태를 virture로 체크한다.
                //이를 통해, 자동 슬라이드가 되었을 때, 강제로 슬라이드를 시킨다.
                if(SlidePanel == eSlidePanel.Panel1)
                {
                    // Panel1 example: with the threshold at 50, a distance of 30 is forced to 0. A
                    // distance of exactly 0 is left alone, which keeps this branch from repeating
                    // once the panel is closed.
                    if (this.SplitterDistance <= SlidePanelMinDistance && this.SplitterDistance != 0)
                    {
                        this.SplitterDistance = 0; 
                        return;
                    }
                }    
                else if(SlidePanel == eSlidePanel.Panel2) 
                {
                    // Panel2 example: with a maximum of 389 and a distance of 350, the gap is 39,
                    // which is 50 or less, so the splitter is pushed to 389.
                    if (GetSplitterMaxDistance() - this.SplitterDistance  <= SlidePanelMinDistance && GetSplitterMaxDistance() - this.SplitterDistance != 0)
                    {
                        this.SplitterDistance = GetSplitterMaxDistance();
                        return;
                    }
                }
                

                if(SlidePanel == eSlidePanel.Panel1 && this.SplitterDistance <= 0)
                {
                    // The field is set directly instead of through SlideState, so a manual drag
                    // updates the state without starting an animation.
                    slideState = eSlideState.Closed;
                }
                else if(SlidePanel == eSlidePanel.Panel2 && this.SplitterDistance >= GetSplitterMaxDistance())
                {
                    slideState = eSlideState.Closed;
                }
                else 
                {
                    slideState = eSlideState.Opened;
                }
                
                           
            }

            //--------------------------------------------------------------------
            //초기화가 진행중일 경우 현재 SplitterDistance가 정해지지 않은 상태이므로, 
            //이벤트 발생시 현재 메뉴가 정상적으로 초기화 되어있는 상태이므로 처리한다. 
            if (isInitialize) this.beforeSplitterDistance = this.SplitterDistance;
        }

        /// <summary>
        /// Largest splitter distance, where Panel2 has zero size: the control's extent along the
        /// split axis minus the splitter thickness, never below 0. Example: height 400 with
        /// splitter width 11 in horizontal orientation gives 389.
        /// </summary>
        private int GetSplitterMaxDistance()
        {
            int intSplitPoint = 0;

            if (Orientation == Orientation.Horizontal)
                intSplitPoint = this.Height - this.SplitterWidth;
            else if (Orientation == Orientation.Vertical)
                intSplitPoint = this.Width - this.SplitterWidth;

            return intSplitPoint >= 0 ? intSplitPoint : 0;
        }

        /// <summary>
        /// Draws the button and stores its rectangle for hit-testing. The None check above ensures
        /// GetCurrentButtonImage returns an image for both orientations.
        /// </summary>
        private void DrawOpenCloseButton(Graphics g)
        {
            //슬라이드 기능을 사용하지 않을 경우, 슬라이드버튼을 보여주지 않도록 한다. 
            if (SlidePanel == eSlidePanel.None) return;
            
            Image currentButtonImage = GetCurrentButtonImage();

            // Vertical example: a splitter rectangle with Y = 0 and height 400 and an image 40
            // high gives y = 180, which centres the button along the bar. Across the bar the
            // button fills the splitter width.
            int x = Orientation == Orientation.Vertical ? this.SplitterRectangle.X
                                                        : this.SplitterRectangle.X + (this.SplitterRectangle.Width - currentButtonImage.Width) / 2;
            int y = Orientation == Orientation.Vertical ? this.SplitterRectangle.Y + (this.SplitterRectangle.Height - currentButtonImage.Height) / 2
                                                        : this.SplitterRectangle.Y + (this.SplitterRectangle.Height - this.SplitterWidth) / 2;
            int width = Orientation == Orientation.Vertical ? this.SplitterWidth : currentButtonImage.Width;
            int height = Orientation == Orientation.Vertical ? currentButtonImage.Height : this.SplitterWidth;

            this.CurrentButtonRectangle = new Rectangle(x , y , width , height);

            g.DrawImage(currentButtonImage, this.CurrentButtonRectangle);
        }

        /// <summary>
        /// With sliding enabled, fills the padded splitter area with a grey gradient before the
        /// button is drawn on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if(SlidePanel != eSlidePanel.None ) 
            {
                Rectangle rect =  Rectangle.FromLTRB( this.SplitterRectangle.Left + this.SplitterPadding.Left      , this.SplitterRectangle.Top    + this.SplitterPadding.Top ,
                                                        this.SplitterRectangle.Right - this.SplitterPadding.Right , this.SplitterRectangle.Bottom - this.SplitterPadding.Bottom);

                // The brush is disposed right after filling because each paint creates a new one.
                LinearGradientBrush linear = new LinearGradientBrush(rect
                                                                    , Color.FromArgb(200, 200, 200)
                                                                    , Color.FromArgb(180, 180, 180)
                                                                    , (Orientation == Orientation.Horizontal ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical)
                                                                    ) ;
                e.Graphics.FillRectangle(linear , rect );
                linear.Dispose();

                this.DrawOpenCloseButton(e.Graphics); 
            }

            base.OnPaint(e);
        }

        /// <summary>
        /// Arrow choice: Up or Left when Panel1 is open or Panel2 is closed, Down or Right in the
        /// other two cases, with the hover variant when the mouse is over the button.
        /// </summary>
        private Image GetCurrentButtonImage()
        {
            Image img = null;

            if (Orientation == Orientation.Horizontal)
            {
                if ((SlidePanel == eSlidePanel.Panel1 && SlideState == eSlideState.Opened)
                   || (SlidePanel == eSlidePanel.Panel2 && SlideState == eSlideState.Closed))
                {
                    img = isMouseOverButton ? PurchaseMaterial.Properties.Resources.ButtonUpHover : PurchaseMaterial.Properties.Resources.ButtonUp;
                }
                else if ((SlidePanel == eSlidePanel.Panel1 && SlideState == eSlideState.Closed)
                     || (SlidePanel == eSlidePanel.Panel2 && SlideState == eSlideState.Opened))
                {
                    img = isMouseOverButton ? PurchaseMaterial.Properties.Resources.ButtonDownHover : PurchaseMaterial.Properties.Resources.ButtonDown;
                }
            }
            else if (Orientation == Orientation.Vertical)
            {
                if ((SlidePanel == eSlidePanel.Panel1 && SlideState == eSlideState.Opened)
                   || (SlidePanel == eSlidePanel.Panel2 && SlideState == eSlideState.Closed))
                {
                    img = isMouseOverButton ? PurchaseMaterial.Properties.Resources.ButtonLeftHover : PurchaseMaterial.Properties.Resources.ButtonLeft;
                }
                else if ((SlidePanel == eSlidePanel.Panel1 && SlideState == eSlideState.Closed)
                         || (SlidePanel == eSlidePanel.Panel2 && SlideState == eSlideState.Opened))
                {
                    img = isMouseOverButton ? PurchaseMaterial.Properties.Resources.ButtonRightHover : PurchaseMaterial.Properties.Resources.ButtonRight;
                }
            }
            return img;
        }

        /// <summary>
        /// Keeps a closed panel collapsed when the control is resized. For Panel2 the maximum
        /// distance changes with the size, so it is recomputed each time.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if(this.SlidePanel == eSlidePanel.Panel1 && SlideState == eSlideState.Closed)
            {
                this.SplitterDistance = 0;
            }
            else if(this.SlidePanel == eSlidePanel.Panel2 && SlideState == eSlideState.Closed)
            {
                this.SplitterDistance = GetSplitterMaxDistance();
            }
            
            base.OnResize(e);
        }
        /// <summary>
        /// Runs only when the control has a positive size. Any slide still running is aborted so
        /// that one thread at most drives the splitter.
        /// </summary>
        private void ThreadCollapsePanelStart()
        {
            if(Width > 0 && Height > 0)
            {
                if (thResize != null)
                {
                    if (thResize.IsAlive) thResize.Abort();
                }
                // A started thread cannot be restarted, so a new one is created unless the
                // existing one has never been started.
                if (thResize == null || thResize.ThreadState != ThreadState.Unstarted)
                {
                    thResize = new Thread(ThreadCollapsePanelProcess);
                }
                thResize.IsBackground = true;
                thResize.Start();
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // A slide still running ends with the window, whose next step it could no longer
            // marshal. A handle that is only being recreated keeps the slide going.
            if (thResize != null && thResize.IsAlive && !this.RecreatingHandle) thResize.Abort();

            base.OnHandleDestroyed(e);
        }

        private delegate void delVoidInt(int intA );
        /// <summary>
        /// Animates from the current distance to the target: the saved distance when opening, 0
        /// (Panel1) or the maximum (Panel2) when closing. The loop ends because GetCurrentProgress
        /// returns the target exactly once the duration has passed.
        /// </summary>
        private void ThreadCollapsePanelProcess(object o)
        {
            DateTime startTime = DateTime.Now;
            // When sliding is disabled, the minimum duration makes the elapsed-time check succeed
            // at once, so the splitter jumps to the target in a single step.
            TimeSpan dueTime = isEnableSlide ? new TimeSpan(0, 0, 0, 0, 150) : TimeSpan.MinValue;

            int startPoint = this.SplitterDistance;
            int endPoint = (this.SlideState == eSlideState.Opened ? this.beforeSplitterDistance : 
                                                                    this.SlidePanel == eSlidePanel.Panel1 ? 0 : this.GetSplitterMaxDistance());
            int currentPoint = startPoint;

            while (currentPoint != endPoint)
            {
                // The decimal is cast to int, which truncates toward zero.
                currentPoint = (int)GetCurrentProgress(startPoint, endPoint, startTime, dueTime);

                // Invoke is synchronous, so each step finishes on the UI thread before the next
                // position is computed.
                this.Invoke(new delVoidInt(InvokeResizeSplitterDistance) , new object[]{currentPoint} );
            }
        }

        /// <summary>
        /// Negative positions are clamped to 0. Update repaints at once so that every step is
        /// visible.
        /// </summary>
        private void InvokeResizeSplitterDistance(int currentPoint)
        {
           this.SplitterDistance = (currentPoint >= 0 ? currentPoint : 0);
           this.Update(); 
        }

        /// <summary>
        /// Interpolates linearly by elapsed time. Example: start 200, end 0, duration 150 ms,
        /// elapsed 75 ms gives 75/150 × 200 = 100 moved toward the end, so it returns 100.
        /// </summary>
        private decimal GetCurrentProgress(decimal startPosition, decimal endPosition, DateTime startTime, TimeSpan dueTime)
        {
            DateTime currentTime = DateTime.Now;
            
            if (startPosition == endPosition)
                return startPosition;
            else if (currentTime - startTime > dueTime)
                return endPosition;

            decimal totalArea = Math.Abs(Decimal.Subtract(startPosition, endPosition));
            TimeSpan currentProgressTime = new TimeSpan(currentTime.Ticks - startTime.Ticks);
            
            // Zero elapsed ticks are replaced by 1, so the first step already moves slightly away
            // from the start.
            decimal areaPercent = Decimal.Multiply(Decimal.Divide(currentProgressTime.Ticks == 0 ? 1 : currentProgressTime.Ticks, dueTime.Ticks), totalArea);

            return startPosition + (areaPercent * (startPosition - endPosition > 0 ? -1 : 1) );
        }
        #endregion Methods 
        #region Properties (15) 

        /// <summary>
        /// Changing the state while sliding is enabled saves the distance on close, picks a restore
        /// distance on open and animates, except during initialization. Setting the same value does
        /// nothing.
        /// </summary>
        public eSlideState SlideState
        {
            get { return this.slideState; }
            set
            {
                eSlideState beforeSlideState = this.slideState;
                this.slideState = value;

                if (slideState != beforeSlideState && SlidePanel != eSlidePanel.None)
                {
                    if (this.slideState == eSlideState.Closed) // 이전 DistanceSplitter의 크기를 입력한다. 
                        this.beforeSplitterDistance = this.SplitterDistance;
                    // A Panel1 that has been closed since initialization has no distance to
                    // restore, so it opens to half the control.
                    else if (this.SlidePanel == eSlidePanel.Panel1 && this.beforeSplitterDistance == 0)
                        this.beforeSplitterDistance = this.GetSplitterMaxDistance() / 2;
                    
                    if (!isInitialize)
                        ThreadCollapsePanelStart();
                }

            }
        }

        /// <summary>
        /// A slide panel is made the fixed panel, so it keeps its size when the control resizes.
        /// Refresh redraws the splitter and button for the new setting.
        /// </summary>
        public eSlidePanel SlidePanel
        {
            get { return this.slidePanel; }
            set
            {
                this.slidePanel = value;

                if (value != eSlidePanel.None)
                {
                    this.FixedPanel = (value == eSlidePanel.Panel1 ? FixedPanel.Panel1 : FixedPanel.Panel2);
                    this.Panel1MinSize = 0;
                    this.Panel2MinSize = 0;
                }
                this.Refresh();
            }
        }

        /// <summary>
        /// Re-assigning SplitterPadding reruns its check against the new orientation and repaints.
        /// </summary>
        public new Orientation Orientation
        {
            get { return base.Orientation; }
            set
            {
                base.Orientation = value;
                this.SplitterPadding = this.SplitterPadding;  
            }
        }

        public new FixedPanel FixedPanel
        {
            set
            {
                base.FixedPanel = value;
            }
            get { return base.FixedPanel; }
        }

        /// <summary>
        /// Exceptions from the base setter, such as an out-of-range value, are swallowed, so an
        /// invalid distance leaves the splitter where it was.
        /// </summary>
        public new int SplitterDistance
        {
            set {
                try
                {
                    base.SplitterDistance = value;
                    
                    if(this.isInitialize) //초기화 중일때는 정상적인 초이화를 위해 value 값대입
                        this.beforeSplitterDistance = value;
                }
                catch{ }
            }
            get
            {
                return base.SplitterDistance;
            }
        }

        /// <summary>
        /// The attribute only guides designer serialization; nothing here sets the width to 11.
        /// </summary>
        [DefaultValue(11)]
        public new int SplitterWidth
        {
            set { base.SplitterWidth = value; }
            get { return base.SplitterWidth; }
        }

        /// <summary>
        /// The given value is ignored and the minimum is always 0, so the panel can collapse fully.
        /// </summary>
        public new int Panel1MinSize
        {
            set { base.Panel1MinSize = 0; }
            get { return base.Panel1MinSize; }
        }

        public new int Panel2MinSize
        {
            set { base.Panel2MinSize = 0; }
            get { return base.Panel2MinSize; }
        }

        /// <summary>
        /// Only the panels are coloured, and the getter returns the stored value rather than the
        /// base colour.
        /// </summary>
        public new Color BackColor
        {
            set {
                this.backColorWithOutSplitter = value;

                this.Panel1.BackColor = value;
                this.Panel2.BackColor = value;
            }
            get { return this.backColorWithOutSplitter; }
        }

        public int SlidePanelMinDistance
        {
            set
            {
                this.slidePanelMinDistance = value;
            }
            get { return this.slidePanelMinDistance; }
        }

        /// <summary>
        /// Padding that leaves a splitter thickness of zero or less is replaced by Padding(0).
        /// Example: width 11 with top 6 and bottom 5 leaves 0, so no padding is used.
        /// </summary>
        public Padding SplitterPadding
        {
            set {

                //최대 크기  방지. 
                if (this.Orientation == Orientation.Horizontal )
                {
                    if (this.SplitterWidth - value.Top - value.Bottom <= 0)
                        value = new Padding(0);
                }
                else if (this.Orientation == Orientation.Vertical)
                {
                    if (this.SplitterWidth - value.Left - value.Right <= 0)
                        value = new Padding(0);
                }

                splitterPadding = value;

                this.Refresh();   
            }
            get { return this.splitterPadding; }
        }


        /// <summary>
        /// When false, a slide jumps straight to its end position instead of animating over 150 ms.
        /// </summary>
        public bool IsEnableSlide
        {
            get { return this.isEnableSlide; }

            set { isEnableSlide = value; }
        }
        #endregion Properties 

        #region ISupportInitialize 멤버

        public void BeginInit()
        {
            this.isInitialize = true;
        }

        /// <summary>
        /// The distance set during initialization becomes the restore point. Panel1 at 0 starts
        /// closed, and every other case starts open. isInitialize is cleared last so that this
        /// state change does not start an animation.
        /// </summary>
        public void EndInit()
        {
            this.beforeSplitterDistance = this.SplitterDistance;

            if (this.SlidePanel == eSlidePanel.Panel1 && this.SplitterDistance == 0) this.SlideState = eSlideState.Closed;
            else this.SlideState = eSlideState.Opened;
            
            this.isInitialize = false;
        }

        #endregion


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imagePanel1 = new Selneza.BCL.Windows.Controls.ImagePanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // imagePanel1
            // 
            this.imagePanel1.CenterBackgroundImage = null;
            this.imagePanel1.LeftBackgroundImage = null;
            this.imagePanel1.Location = new System.Drawing.Point(0, 0);
            this.imagePanel1.Name = "imagePanel1";
            this.imagePanel1.RightBackgroundImage = null;
            this.imagePanel1.Size = new System.Drawing.Size(200, 100);
            this.imagePanel1.TabIndex = 0;
            this.imagePanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.imagePanel1_Paint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private void imagePanel1_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
