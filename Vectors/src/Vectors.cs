/*
 * Draws a phasor diagram of three voltages and three currents as a Windows Forms user control: a
 * ring with degree ticks and labels, two dashed axes, and one arrow per shown phase. Each arrow's
 * length is its magnitude over a full-scale maximum, and its direction is its phase angle.
 * Painting is double buffered: the Paint handler runs Draw on the bitmap's Graphics, then copies
 * the bitmap to the screen, and the Resize handler forces Width to Height + 60 and rebuilds that
 * bitmap. Every arrow tip property takes both x and y from (Width - 60) / 2, while the ring, ticks
 * and arrow origin use Height / 2 for y, so the two centres coincide only while that width rule
 * holds. Only FillColor and BorderColor repaint when set; every other setter just stores its
 * value, so callers must refresh the control to see a change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Vectors
{
    public partial class Vectors : UserControl
    {
        /// <summary>
        /// Off-screen image that each paint is drawn into, sized to Rect. The Resize handler
        /// replaces it, so a reference kept from before a resize points to the old image.
        /// </summary>
        public Bitmap pb_Bitmap;//双缓冲图像
        /// <summary>
        /// Graphics bound to pb_Bitmap and passed to Draw on every paint. The Resize handler
        /// disposes it before creating a new one, so an outside copy of this reference becomes
        /// unusable after a resize.
        /// </summary>
        public Graphics pb_Graphics;//双缓冲图形变量

        /// <summary>
        /// Colours are kept as packed ARGB integers, and FillColor and BorderColor convert them to
        /// and from Color on each access. Draw uses the fill for the square that bounds the ring.
        /// Its transparent default leaves the cleared background showing.
        /// </summary>
        public int mFillColor = Color.Transparent.ToArgb();
        /// <summary>
        /// Used for the tick marks and the dashed axes. The ring outline is drawn in black whatever
        /// this holds.
        /// </summary>
        public int mBorderColor = Color.Black.ToArgb();

        /// <summary>
        /// Scratch points for Draw's tick loop: p1 and p2 are the ends of the current tick, and pS
        /// anchors its degree label. Each pass overwrites them, so they carry nothing between
        /// paints.
        /// </summary>
        Point p1;
        Point p2;
        Point pS;
        /// <summary>
        /// Layout box for the current degree label, rebuilt for each labelled tick.
        /// </summary>
        System.Drawing.Rectangle rectangleString;
        /// <summary>
        /// Clip area for Draw, reset on each pass to the whole control rectangle and removed again
        /// in Draw's finally block.
        /// </summary>
        System.Drawing.Rectangle PercentRect;//有效显示区域

        public Vectors()
        {
            // InitializeComponent sets the designer size of 210 by 150 before it attaches the
            // Resize handler, so the first buffer is built here from that size and not by
            // Vectors_Resize.
            InitializeComponent();
            // Goes through the setter, which also calls Refresh; the field already holds the same
            // transparent value.
            FillColor = System.Drawing.Color.Transparent;
            // The buffer matches the control's full size, so DrawImage at 0, 0 in the Paint
            // handler covers the control exactly.
            pb_Bitmap = new Bitmap(Rect.Width, Rect.Height);
            pb_Graphics = Graphics.FromImage(pb_Bitmap);
        }

        #region 属性
        /// <summary>
        /// 显示区域
        /// </summary>
        public System.Drawing.Rectangle Rect
        {
            get
            {
                // Always anchored at 0, 0 with the control's current size. Draw takes the ring
                // box, the clip and the text positions from it.
                return new System.Drawing.Rectangle(0, 0, Size.Width, Size.Height);
            }
            set
            {
                // Only the size is applied; X and Y of the assigned rectangle are ignored. A new
                // size raises Resize, which then forces Width to Height + 60.
                Size = value.Size;
            }
        }

        /// <summary>
        /// 填充颜色
        /// </summary>
        public System.Drawing.Color FillColor
        {
            get
            {
                return System.Drawing.Color.FromArgb(mFillColor);
            }
            set
            {
                // Stores the ARGB value and repaints at once, unlike the measurement and angle
                // setters further down.
                mFillColor = value.ToArgb();
                Refresh();
            }
        }
        /// <summary>
        /// 边框颜色
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Color BorderColor
        {
            get
            {
                return System.Drawing.Color.FromArgb(mBorderColor);
            }
            set
            {
                // Repaints immediately so the new tick and axis colour shows without waiting for
                // another paint.
                mBorderColor = value.ToArgb();
                Refresh();
            }
        }
        
        #region 电压电流属性
        /// <summary>
        /// Selects which phases Draw shows and how they are labelled. Defaults to 3P4W, and the
        /// setter does not repaint.
        /// </summary>
        private ConnModel connModel = ConnModel.ConnModel_3P4W;
        public ConnModel ConnectionModel
        {
            get { return connModel; }
            set { connModel = value; }
        }

        /// <summary>
        /// Full-scale voltage: a voltage equal to UMax gives an arrow of length r, ending on the
        /// full-scale dot near the ring. Larger voltages draw past the ring, and smaller ones stop
        /// inside it.
        /// </summary>
        private float uMax = 380.0f;
        public float UMax
        {
            get { return uMax; }
            set { uMax = value; }
        }

        string u1Name
        {
            get
            {
                // Label for the first voltage: U in 1P2W, Uab in 3P3W, and Ua in 3P4W or for any
                // other model value.
                switch (connModel)
                {
                    case ConnModel.ConnModel_1P2W:
                        return "U";
                    case ConnModel.ConnModel_3P3W:
                        return "Uab";
                    case ConnModel.ConnModel_3P4W:
                        return "Ua";
                }
                return "Ua";
            }
        }
        string u2Name
        {
            get
            {
                // Uac in 3P3W and Ub otherwise. In 3P3W Draw draws no b-phase arrow, so this name
                // then appears only in the value text.
                switch (connModel)
                {
                    case ConnModel.ConnModel_1P2W:
                        return "U";
                    case ConnModel.ConnModel_3P3W:
                        return "Uac";
                    case ConnModel.ConnModel_3P4W:
                        return "Ub";
                }
                return "Ub";
            }
        }
        string u3Name
        {
            get
            {
                // Ucb in 3P3W, where it labels the arrow drawn from Uc.
                switch (connModel)
                {
                    case ConnModel.ConnModel_1P2W:
                        return "U";
                    case ConnModel.ConnModel_3P3W:
                        return "Ucb";
                    case ConnModel.ConnModel_3P4W:
                        return "Uc";
                }
                return "Uc";
            }
        }

        /// <summary>
        /// Magnitudes in volts. Draw scales them against UMax for arrow length and prints them
        /// unchanged in the value text. The setters only store them, so refresh the control after
        /// changing them.
        /// </summary>
        private float ua = 220.0f;
        public float Ua
        {
            get { return ua; }
            set { ua = value; }
        }
        private float ub = 220.0f;
        public float Ub
        {
            get { return ub; }
            set { ub = value; }
        }
        private float uc = 220.0f;
        public float Uc
        {
            get { return uc; }
            set { uc = value; }
        }

        /// <summary>
        /// When true, Draw prints all three voltages and all three currents with their angles near
        /// the right edge, whatever the connection model.
        /// </summary>
        private bool blDrawValue = true;
        public bool DrawValue
        {
            get { return blDrawValue; }
            set { blDrawValue = value; }
        }
        /// <summary>
        /// Sets the colour of that value text: each phase's own colour when true, black when false.
        /// </summary>
        private bool blValueUserLineColor = true;
        public bool ValueUserLineColor
        {
            get { return blValueUserLineColor; }
            set { blValueUserLineColor = value; }
        }
        /// <summary>
        /// Each phase colour is used for that phase's shaft, arrowhead, full-scale dot and label.
        /// </summary>
        private Color uaColor = System.Drawing.Color.Orange;
        public Color UaColor
        {
            get { return uaColor; }
            set { uaColor = value; }
        }
        private Color ubColor = System.Drawing.Color.Green;
        public Color UbColor
        {
            get { return ubColor; }
            set { ubColor = value; }
        }
        private Color ucColor = System.Drawing.Color.Red;
        public Color UcColor
        {
            get { return ucColor; }
            set { ucColor = value; }
        }

        /// <summary>
        /// Angles in degrees, measured counterclockwise from the positive x axis as drawn, so 0
        /// points right and 90 points up. The defaults set Ua, Ub and Uc 120 degrees apart.
        /// </summary>
        private float uaPhaseAngle = 0.0f;//Ua角度
        public float UaPhaseAngle
        {
            get { return uaPhaseAngle; }
            set { uaPhaseAngle = value; }
        }
        private float ubPhaseAngle = 120.0f;//Ub角度
        public float UbPhaseAngle
        {
            get { return ubPhaseAngle; }
            set { ubPhaseAngle = value; }
        }
        private float ucPhaseAngle = 240.0f; //Uc角度
        public float UcPhaseAngle
        {
            get { return ucPhaseAngle; }
            set { ucPhaseAngle = value; }
        }

        /// <summary>
        /// Start of every arrow. Its x matches the tip properties' centre, and its y uses Height /
        /// 2 where the tips use (Width - 60) / 2; the two agree because Resize keeps Width at
        /// Height + 60.
        /// </summary>
        private Point p0
        {
            get { return new Point((Width - 60) / 2, Height / 2); }
        }
        private Point uaP
        {
            get
            {
                // cx - v * cos(180 - a) equals cx + v * cos(a), and cy - v * sin(180 - a) equals
                // cy - v * sin(a), so angles turn counterclockwise even though screen y grows
                // downward. Example at 210 by 150: r = 62, Ua = 220 and UMax = 380 give v = 35.9,
                // and at 0 degrees the tip is at (int)110.9 = 110 across and 75 down. The int
                // casts truncate toward zero.
                float value = r * Ua / uMax;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - uaPhaseAngle) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - uaPhaseAngle) * Math.PI / 180))));
            }
        }
        private Point uaP1
        {
            get
            {
                // One barb of the arrowhead, at 90% of the arrow length and turned 3 degrees off
                // the shaft. Together with uaP2 and the tip uaP it forms the triangle Draw fills,
                // so the head widens as the magnitude grows.
                float value = r * Ua / uMax * 9 / 10;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - uaPhaseAngle - 3) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - uaPhaseAngle - 3) * Math.PI / 180))));
            }
        }
        private Point uaP2
        {
            get
            {
                // Mirror barb 3 degrees to the other side, so the shaft runs between the two
                // barbs.
                float value = r * Ua / uMax * 9 / 10;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - uaPhaseAngle + 3) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - uaPhaseAngle + 3) * Math.PI / 180))));
            }
        }
        private Point ubP
        {
            get
            {
                // Same construction as uaP for Ub. At the default 120 degrees and v = 35.9, x = 75
                // - 17.95, which truncates to 57, and y = 75 - 31.1, which truncates to 43: up and
                // to the left of centre.
                float value = r * Ub / uMax;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - ubPhaseAngle) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - ubPhaseAngle) * Math.PI / 180))));
            }
        }
        private Point ubP1
        {
            get
            {
                // Ub arrowhead barbs at 90% length and 3 degrees either side of the shaft.
                float value = r * Ub / uMax * 9 / 10;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - ubPhaseAngle - 3) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - ubPhaseAngle - 3) * Math.PI / 180))));
            }
        }
        private Point ubP2
        {
            get
            {
                float value = r * Ub / uMax * 9 / 10;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - ubPhaseAngle + 3) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - ubPhaseAngle + 3) * Math.PI / 180))));
            }
        }
        private Point ucP
        {
            get
            {
                // Reads the field uc while ucP1 and ucP2 read the property Uc; both return the
                // same stored value.
                float value = r * uc / uMax;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - ucPhaseAngle) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - ucPhaseAngle) * Math.PI / 180))));
            }
        }
        private Point ucP1
        {
            get
            {
                // Uc arrowhead barbs, built like those of Ua and Ub.
                float value = r * Uc / uMax * 9 / 10;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - ucPhaseAngle - 3) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - ucPhaseAngle - 3) * Math.PI / 180))));
            }
        }
        private Point ucP2
        {
            get
            {
                float value = r * Uc / uMax * 9 / 10;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - ucPhaseAngle + 3) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - ucPhaseAngle + 3) * Math.PI / 180))));
            }
        }
        private Point uaPMax
        {
            get
            {
                // Point at the full-scale length r in Ua's direction. Draw marks it with a dot, so
                // the direction stays visible on the ring even when the arrow is short or zero.
                return new Point((int)((Width - 60) / 2 - (r * Math.Cos((180.0f - uaPhaseAngle) * Math.PI / 180))), (int)((Width - 60) / 2 - (r * Math.Sin((180.0f - uaPhaseAngle) * Math.PI / 180))));
            }
        }
        private Point ubPMax
        {
            get
            {
                // Full-scale dots for Ub and Uc, placed the same way as for Ua.
                return new Point((int)((Width - 60) / 2 - (r * Math.Cos((180.0f - ubPhaseAngle) * Math.PI / 180))), (int)((Width - 60) / 2 - (r * Math.Sin((180.0f - ubPhaseAngle) * Math.PI / 180))));
            }
        }
        private Point ucPMax
        {
            get
            {
                return new Point((int)((Width - 60) / 2 - (r * Math.Cos((180.0f - ucPhaseAngle) * Math.PI / 180))), (int)((Width - 60) / 2 - (r * Math.Sin((180.0f - ucPhaseAngle) * Math.PI / 180))));
            }
        }
        public float r
        {
            get
            {
                // Full-scale radius in pixels, computed in integer arithmetic before it becomes a
                // float: Height 150 gives 150 * 5 = 750, 750 / 6 = 125 and 125 / 2 = 62. That is
                // half the ring box height in Draw, less any remainder the integer division drops.
                return (Height * 5 / 6) / 2;
            }
        }

        /// <summary>
        /// Full-scale current, the counterpart of UMax for the current arrows.
        /// </summary>
        private float iMax = 100.0f;
        public float IMax
        {
            get { return iMax; }
            set { iMax = value; }
        }

        string i1Name
        {
            get
            {
                switch (connModel)
                {
                    case ConnModel.ConnModel_1P2W:
                        return "I";
                }
                return "Ia";
            }
        }
        string i2Name
        {
            get
            {
                switch (connModel)
                {
                    case ConnModel.ConnModel_1P2W:
                        return "I";
                }
                return "Ib";
            }
        }
        string i3Name
        {
            get
            {
                switch (connModel)
                {
                    case ConnModel.ConnModel_1P2W:
                        return "I";
                }
                return "Ic";
            }
        }
        /// <summary>
        /// Currents in amperes. The setters only store them, just as with the voltages.
        /// </summary>
        private float ia = 80.0f;
        public float Ia
        {
            get { return ia; }
            set { ia = value; }
        }
        private float ib = 80.0f;
        public float Ib
        {
            get { return ib; }
            set { ib = value; }
        }
        private float ic = 80.0f;
        public float Ic
        {
            get { return ic; }
            set { ic = value; }
        }

        /// <summary>
        /// Default current colours are lighter shades set apart from the voltage colours.
        /// </summary>
        private Color iaColor = System.Drawing.Color.Yellow;
        public Color IaColor
        {
            get { return iaColor; }
            set { iaColor = value; }
        }
        private Color ibColor = System.Drawing.Color.LightGreen;
        public Color IbColor
        {
            get { return ibColor; }
            set { ibColor = value; }
        }
        private Color icColor = System.Drawing.Color.LightPink;
        public Color IcColor
        {
            get { return icColor; }
            set { icColor = value; }
        }

        /// <summary>
        /// Each default current angle is 60 degrees ahead of the matching default voltage angle.
        /// </summary>
        private float iaPhaseAngle = 60.0f;//Ia角度
        public float IaPhaseAngle
        {
            get { return iaPhaseAngle; }
            set { iaPhaseAngle = value; }
        }
        private float ibPhaseAngle = 180.0f;//Ib角度
        public float IbPhaseAngle
        {
            get { return ibPhaseAngle; }
            set { ibPhaseAngle = value; }
        }
        private float icPhaseAngle = 300.0f; //Ic角度
        public float IcPhaseAngle
        {
            get { return icPhaseAngle; }
            set { icPhaseAngle = value; }
        }

        private Point iaP
        {
            get
            {
                // Same geometry as the voltage tips, scaled by IMax. Example: r = 62, Ia = 80 and
                // IMax = 100 give v = 49.6; at 60 degrees x = 75 + 24.8, which truncates to 99,
                // and y = 75 - 43.0, which truncates to 32.
                float value = r * ia / iMax;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - iaPhaseAngle) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - iaPhaseAngle) * Math.PI / 180))));
            }
        }
        private Point iaP1
        {
            get
            {
                // Current arrowhead barbs, at 90% length and 3 degrees off the shaft, as with the
                // voltages.
                float value = r * ia / iMax * 9 / 10;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - iaPhaseAngle - 3) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - iaPhaseAngle - 3) * Math.PI / 180))));
            }
        }
        private Point iaP2
        {
            get
            {
                float value = r * ia / iMax * 9 / 10;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - iaPhaseAngle + 3) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - iaPhaseAngle + 3) * Math.PI / 180))));
            }
        }
        private Point ibP
        {
            get
            {
                float value = r * ib / iMax;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - ibPhaseAngle) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - ibPhaseAngle) * Math.PI / 180))));
            }
        }
        private Point ibP1
        {
            get
            {
                float value = r * ib / iMax * 9 / 10;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - ibPhaseAngle - 3) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - ibPhaseAngle - 3) * Math.PI / 180))));
            }
        }
        private Point ibP2
        {
            get
            {
                float value = r * ib / iMax * 9 / 10;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - ibPhaseAngle + 3) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - ibPhaseAngle + 3) * Math.PI / 180))));
            }
        }
        private Point icP
        {
            get
            {
                // Ic tip, scaled the same way; its default of 300 degrees points down and to the
                // right.
                float value = r * ic / iMax;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - icPhaseAngle) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - icPhaseAngle) * Math.PI / 180))));
            }
        }
        private Point icP1
        {
            get
            {
                float value = r * ic / iMax * 9 / 10;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - icPhaseAngle - 3) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - icPhaseAngle - 3) * Math.PI / 180))));
            }
        }
        private Point icP2
        {
            get
            {
                float value = r * ic / iMax * 9 / 10;
                return new Point((int)((Width - 60) / 2 - (value * Math.Cos((180.0f - icPhaseAngle + 3) * Math.PI / 180))), (int)((Width - 60) / 2 - (value * Math.Sin((180.0f - icPhaseAngle + 3) * Math.PI / 180))));
            }
        }
        private Point iaPMax
        {
            get
            {
                // Full-scale dots for the current directions, each at radius r.
                return new Point((int)((Width - 60) / 2 - (r * Math.Cos((180.0f - iaPhaseAngle) * Math.PI / 180))), (int)((Width - 60) / 2 - (r * Math.Sin((180.0f - iaPhaseAngle) * Math.PI / 180))));
            }
        }
        private Point ibPMax
        {
            get
            {
                return new Point((int)((Width - 60) / 2 - (r * Math.Cos((180.0f - ibPhaseAngle) * Math.PI / 180))), (int)((Width - 60) / 2 - (r * Math.Sin((180.0f - ibPhaseAngle) * Math.PI / 180))));
            }
        }
        private Point icPMax
        {
            get
            {
                return new Point((int)((Width - 60) / 2 - (r * Math.Cos((180.0f - icPhaseAngle) * Math.PI / 180))), (int)((Width - 60) / 2 - (r * Math.Sin((180.0f - icPhaseAngle) * Math.PI / 180))));
            }
        }

        #endregion

        #endregion

        #region 绘制
        protected override void OnPaintBackground(PaintEventArgs paintg)
        {
            // Only defers to the base class; the Paint handler then covers the whole control with
            // the bitmap.
            base.OnPaintBackground(paintg);
        }

        /// <summary>
        /// The empty override never calls the base method, so MouseDoubleClick handlers attached to
        /// this control are not raised.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
        }

        /// <summary>
        /// 自定义画图事件，画到容器上面，一般指定到pb_Graphics
        /// </summary>
        /// <param name="e"></param>
        public void Draw(System.Drawing.Graphics e)
        {
            // Draws one full frame in a fixed order: clear, fill, ring, ticks and labels, axes,
            // the arrows for the current model, then the value text, so later items cover earlier
            // ones. An exception at any step ends the frame there with whatever was already drawn.
            // The empty catch stops the exception from leaving Draw, and finally removes the clip
            // so a reused Graphics is not left clipped.
            try
            {
                //对图像进行平滑处理
                e.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                //设置有效显示区域
                PercentRect = new System.Drawing.Rectangle(Rect.X, Rect.Y, Rect.Width, Rect.Height);
                // Ring box inside the left square of side Width - 60, inset by one twelfth and
                // five sixths wide and high. At 210 by 150 it is at left 12 and top 12, 125 by
                // 125, centred at 74.5, close to the 75 used for the ticks and arrows.
                System.Drawing.Rectangle arc = new System.Drawing.Rectangle(Rect.X + (Rect.Width - 60) / 12, Rect.Y + Rect.Height / 12, (Rect.Width - 60) * 5 / 6, Rect.Height * 5 / 6);

                //清除控件的输出内容  
                e.Clear(BackColor);
                // Clips to the whole control rectangle; the finally block calls ResetClip.
                e.Clip = new System.Drawing.Region(PercentRect);
                // Zero or negative sizes on a very small control are raised to 1 so the fill and
                // ellipse calls receive a positive size.
                if (arc.Width <= 0)
                    arc.Width = 1;
                if (arc.Height <= 0)
                    arc.Height = 1;
                // FillRectangle covers the square around the ring, corners included, not only the
                // disc.
                e.FillRectangle(new System.Drawing.SolidBrush(FillColor), arc);
                System.Drawing.Pen pen = new System.Drawing.Pen(BorderColor);//边框画笔
                System.Drawing.Pen pen1 = pen;

                //设置虚线样式
                float[] temps = { 5, 5 };
                pen1.DashPattern = temps;
                // The ring outline uses a fixed black pen that does not follow BorderColor.
                e.DrawEllipse(new System.Drawing.Pen(System.Drawing.Color.Black), arc);

                //画每个所需的数字
                System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
                // Centred on both axes so each label sits in the middle of its box.
                drawFormat.Alignment = System.Drawing.StringAlignment.Center;
                drawFormat.LineAlignment = System.Drawing.StringAlignment.Center;
                // Seventy-two steps of 5 degrees. Multiples of 10 get a long tick from r - 10 to r
                // + 10 and may get a label; the rest get a short tick from r - 5 to r + 5. Ticks
                // centre on Height / 2 on both axes.
                for (int i = 0; i < 360; i += 5)
                {
                    if ((i % 10 == 0))//10度的倍数
                    {
                        //圆环上的点
                        pS = new Point((int)((Height / 2) - ((r + 10) * Math.Cos(i * Math.PI / 180))), (int)((Height / 2) - ((r + 10) * Math.Sin(i * Math.PI / 180))));

                        //两点（坐标轴左侧）
                        p1 = new Point((int)((Height / 2) - ((r + 10) * Math.Cos((180 - i) * Math.PI / 180))), (int)((Height / 2) - ((r + 10) * Math.Sin((180 - i) * Math.PI / 180))));
                        // The tick ends lie at angle i, because Height / 2 - R * cos(180 - i)
                        // equals Height / 2 + R * cos(i). pS above uses cos(i) and sin(i)
                        // directly, so it lands at the mirrored angle 180 - i.
                        p2 = new Point((int)((Height / 2) - ((r - 10) * Math.Cos((180 - i) * Math.PI / 180))), (int)((Height / 2) - ((r - 10) * Math.Sin((180 - i) * Math.PI / 180))));
                        // Only the twelve multiples of 30 get a label. The text is 180 - i, or 540
                        // - i once that would go negative, and it is the true angle at pS. For
                        // example, i = 0 puts pS at the left and prints 180, i = 90 puts it at the
                        // top and prints 90, and i = 270 puts it at the bottom and prints 270.
                        // Each case moves its box by fixed offsets around pS.
                        switch (i)
                        {
                            case 0:
                                rectangleString = new System.Drawing.Rectangle(pS.X - 27, pS.Y - 9, 40, 20);
                                e.DrawString(((180 - i) >= 0) ? Convert.ToString(180 - i) : Convert.ToString(540 - i), Font, new System.Drawing.SolidBrush(ForeColor), rectangleString, drawFormat);
                                break;
                            case 30:
                                rectangleString = new System.Drawing.Rectangle(pS.X - 29, pS.Y - 11, 40, 20);
                                e.DrawString(((180 - i) >= 0) ? Convert.ToString(180 - i) : Convert.ToString(540 - i), Font, new System.Drawing.SolidBrush(ForeColor), rectangleString, drawFormat);
                                break;
                            case 60:
                                rectangleString = new System.Drawing.Rectangle(pS.X - 26, pS.Y - 14, 40, 20);
                                e.DrawString(((180 - i) >= 0) ? Convert.ToString(180 - i) : Convert.ToString(540 - i), Font, new System.Drawing.SolidBrush(ForeColor), rectangleString, drawFormat);
                                break;
                            case 90:
                                rectangleString = new System.Drawing.Rectangle(pS.X - 20, pS.Y - 17, 40, 20);
                                e.DrawString(((180 - i) >= 0) ? Convert.ToString(180 - i) : Convert.ToString(540 - i), Font, new System.Drawing.SolidBrush(ForeColor), rectangleString, drawFormat);
                                break;
                            case 120:
                                rectangleString = new System.Drawing.Rectangle(pS.X - 18, pS.Y - 14, 40, 20);
                                e.DrawString(((180 - i) >= 0) ? Convert.ToString(180 - i) : Convert.ToString(540 - i), Font, new System.Drawing.SolidBrush(ForeColor), rectangleString, drawFormat);
                                break;
                            case 150:
                                rectangleString = new System.Drawing.Rectangle(pS.X - 15, pS.Y - 11, 40, 20);
                                e.DrawString(((180 - i) >= 0) ? Convert.ToString(180 - i) : Convert.ToString(540 - i), Font, new System.Drawing.SolidBrush(ForeColor), rectangleString, drawFormat);
                                break;
                            case 180:
                                // The 0 label at the right edge uses a 30-pixel-wide box, as does
                                // the 270 label at the bottom; the others are 40 wide.
                                rectangleString = new System.Drawing.Rectangle(pS.X - 9, pS.Y - 9, 30, 20);
                                e.DrawString(((180 - i) >= 0) ? Convert.ToString(180 - i) : Convert.ToString(540 - i), Font, new System.Drawing.SolidBrush(ForeColor), rectangleString, drawFormat);
                                break;
                            case 210:
                                rectangleString = new System.Drawing.Rectangle(pS.X - 11, pS.Y - 8, 40, 20);
                                e.DrawString(((180 - i) >= 0) ? Convert.ToString(180 - i) : Convert.ToString(540 - i), Font, new System.Drawing.SolidBrush(ForeColor), rectangleString, drawFormat);
                                break;
                            case 240:
                                rectangleString = new System.Drawing.Rectangle(pS.X - 11, pS.Y - 6, 40, 20);
                                e.DrawString(((180 - i) >= 0) ? Convert.ToString(180 - i) : Convert.ToString(540 - i), Font, new System.Drawing.SolidBrush(ForeColor), rectangleString, drawFormat);
                                break;
                            case 270:
                                rectangleString = new System.Drawing.Rectangle(pS.X - 14, pS.Y - 6, 30, 20);
                                e.DrawString(((180 - i) >= 0) ? Convert.ToString(180 - i) : Convert.ToString(540 - i), Font, new System.Drawing.SolidBrush(ForeColor), rectangleString, drawFormat);
                                break;
                            case 300:
                                rectangleString = new System.Drawing.Rectangle(pS.X - 25, pS.Y - 4, 40, 20);
                                e.DrawString(((180 - i) >= 0) ? Convert.ToString(180 - i) : Convert.ToString(540 - i), Font, new System.Drawing.SolidBrush(ForeColor), rectangleString, drawFormat);
                                break;
                            case 330:
                                rectangleString = new System.Drawing.Rectangle(pS.X - 30, pS.Y - 8, 40, 20);
                                e.DrawString(((180 - i) >= 0) ? Convert.ToString(180 - i) : Convert.ToString(540 - i), Font, new System.Drawing.SolidBrush(ForeColor), rectangleString, drawFormat);
                                break;
                        }
                    }
                    else
                    {                        
                        // Short tick. pS and the label box keep their earlier values but are not
                        // used on this step.
                        p1 = new Point((int)((Height / 2) - ((r + 5) * Math.Cos((180 - i) * Math.PI / 180))), (int)((Height / 2) - ((r + 5) * Math.Sin((180 - i) * Math.PI / 180))));
                        p2 = new Point((int)((Height / 2) - ((r - 5) * Math.Cos((180 - i) * Math.PI / 180))), (int)((Height / 2) - ((r - 5) * Math.Sin((180 - i) * Math.PI / 180))));

                    }
                    // Draws both kinds of tick with a new BorderColor pen on each step.
                    e.DrawLine(new Pen(BorderColor), p1, p2);
                }

                //坐标轴中心坐标
                float[] temps1 = { 5, 2, 5, 4 };
                // Dash pattern of 5, 2, 5, 4 used for both axes.
                Pen pen2 = new Pen(BorderColor);
                pen2.DashPattern = temps1;
                // The horizontal axis runs from 30 to Width - 90 at mid height, which with Width =
                // Height + 60 stops 30 pixels in from each side of the square. The vertical axis
                // below spans 30 to Height - 30 at the square's centre.
                e.DrawLine(pen2, 30, Height / 2, Width - 60 - 30, Height / 2);//横向坐标轴
                e.DrawLine(pen2, (Width - 60) / 2, 30, (Width - 60) / 2, Height - 30);//纵向坐标轴

                //画矢量图
                //判断是哪种模式
                switch (connModel)
                {
                    // 1P2W draws only Ua and Ia, labelled U and I. A model value outside the three
                    // cases draws no arrows, but the value text below still prints.
                    case ConnModel.ConnModel_1P2W://1P2W接线模式
                        //电压
                        e.DrawLine(new Pen(uaColor, 1.6f), p0, uaP);//画Ua
                        // Dot at the full-scale point in Ua's direction: a 1 by 1 ellipse drawn
                        // with a 2.5-wide pen shows as a small dot.
                        e.DrawEllipse(new Pen(uaColor, 2.5f), uaPMax.X, uaPMax.Y, 1, 1);//画Ua最大电压矢量圆点
                        Point[] uaPo = { uaP, uaP1, uaP2 };
                        // Arrowhead triangle made from the tip and the two barbs at 90% length.
                        e.FillPolygon(new System.Drawing.SolidBrush(uaColor), uaPo);//画电压矢量箭头
                        // Picks the label side from the angle's quadrant. C# % keeps the sign, so
                        // 370 becomes 10 but -30 stays -30, matches no branch and gets no label.
                        // Example: 120 falls between 90 and 180, so the label goes 20 left of and
                        // 10 above the tip.
                        float uaPhaseAngleDrawV1 = uaPhaseAngle % 360;
                        if (0 <= uaPhaseAngleDrawV1 && uaPhaseAngleDrawV1 < 90)
                        {
                            e.DrawString(u1Name, Font, new SolidBrush(uaColor), uaP.X + 3, uaP.Y - 10);//文字显示偏移
                        }
                        else if (90 <= uaPhaseAngleDrawV1 && uaPhaseAngleDrawV1 < 180)
                        {
                            e.DrawString(u1Name, Font, new SolidBrush(uaColor), uaP.X - 20, uaP.Y - 10);//文字显示偏移
                        }
                        else if (180 <= uaPhaseAngleDrawV1 && uaPhaseAngleDrawV1 < 270)
                        {
                            e.DrawString(u1Name, Font, new SolidBrush(uaColor), uaP.X - 20, uaP.Y);//文字显示偏移
                        }
                        else if (270 <= uaPhaseAngleDrawV1 && uaPhaseAngleDrawV1 <= 360)
                        {
                            e.DrawString(u1Name, Font, new SolidBrush(uaColor), uaP.X + 3, uaP.Y);//文字显示偏移
                        }

                        //电流
                        e.DrawLine(new Pen(iaColor, 1.6f), p0, iaP);//画Ia
                        // Full-scale dot for Ia, drawn the same way as the voltage dot.
                        e.DrawEllipse(new Pen(iaColor, 2.5f), iaPMax.X, iaPMax.Y, 1, 1);//画Ia最大电流矢量圆点
                        Point[] iaPo = { iaP, iaP1, iaP2 };
                        e.FillPolygon(new System.Drawing.SolidBrush(iaColor), iaPo);//画电流矢量箭头
                        // Same quadrant choice for the current label. In the left half it shifts
                        // only 10 pixels left, against 20 for a voltage label.
                        float iaPhaseAngleDrawV1 = iaPhaseAngle % 360;
                        if (0 <= iaPhaseAngleDrawV1 && iaPhaseAngleDrawV1 < 90)
                        {
                            e.DrawString(i1Name, Font, new SolidBrush(iaColor), iaP.X + 3, iaP.Y - 10);//文字显示偏移
                        }
                        else if (90 <= iaPhaseAngleDrawV1 && iaPhaseAngleDrawV1 < 180)
                        {
                            e.DrawString(i1Name, Font, new SolidBrush(iaColor), iaP.X - 10, iaP.Y - 10);//文字显示偏移
                        }
                        else if (180 <= iaPhaseAngleDrawV1 && iaPhaseAngleDrawV1 < 270)
                        {
                            e.DrawString(i1Name, Font, new SolidBrush(iaColor), iaP.X - 10, iaP.Y);//文字显示偏移
                        }
                        else if (270 <= iaPhaseAngleDrawV1 && iaPhaseAngleDrawV1 <= 360)
                        {
                            e.DrawString(i1Name, Font, new SolidBrush(iaColor), iaP.X + 3, iaP.Y);//文字显示偏移
                        }
                        break;
                    // 3P3W draws only the a and c phases: Ua labelled Uab, Uc labelled Ucb, then
                    // Ia and Ic. No b-phase arrow is drawn.
                    case ConnModel.ConnModel_3P3W://3P3W接线模式
                        //电压
                        //Ua
                        e.DrawLine(new Pen(uaColor, 1.6f), p0, uaP);//画Ua
                        e.DrawEllipse(new Pen(uaColor, 2.5f), uaPMax.X, uaPMax.Y, 1, 1);//画Ua最大电压矢量圆点
                        //Uc
                        e.DrawLine(new Pen(ucColor, 1.6f), p0, ucP);//画Uc
                        e.DrawEllipse(new Pen(ucColor, 2.5f), ucPMax.X, ucPMax.Y, 1, 1);//画Uc最大电压矢量圆点
                        // Heads are filled after both shafts, so a later shaft cannot cover an
                        // earlier head.
                        Point[] uaPo3 = { uaP, uaP1, uaP2 };//Ua
                        e.FillPolygon(new System.Drawing.SolidBrush(uaColor), uaPo3);//画Ua箭头
                        Point[] ucPo3 = { ucP, ucP1, ucP2 };//Uc
                        e.FillPolygon(new System.Drawing.SolidBrush(ucColor), ucPo3);//画Uc箭头

                        float uaPhaseAngleDrawV3 = uaPhaseAngle % 360;//Ua
                        if (0 <= uaPhaseAngleDrawV3 && uaPhaseAngleDrawV3 < 90)
                        {
                            e.DrawString(u1Name, Font, new SolidBrush(uaColor), uaP.X + 3, uaP.Y - 10);//文字显示偏移
                        }
                        else if (90 <= uaPhaseAngleDrawV3 && uaPhaseAngleDrawV3 < 180)
                        {
                            e.DrawString(u1Name, Font, new SolidBrush(uaColor), uaP.X - 20, uaP.Y - 10);//文字显示偏移
                        }
                        else if (180 <= uaPhaseAngleDrawV3 && uaPhaseAngleDrawV3 < 270)
                        {
                            e.DrawString(u1Name, Font, new SolidBrush(uaColor), uaP.X - 20, uaP.Y);//文字显示偏移
                        }
                        else if (270 <= uaPhaseAngleDrawV3 && uaPhaseAngleDrawV3 <= 360)
                        {
                            e.DrawString(u1Name, Font, new SolidBrush(uaColor), uaP.X + 3, uaP.Y);//文字显示偏移
                        }
                        // Uc label placed by its own angle's quadrant, using the same offsets as
                        // Ua.
                        float ucPhaseAngleDrawV3 = ucPhaseAngle % 360;//Uc
                        if (0 <= ucPhaseAngleDrawV3 && ucPhaseAngleDrawV3 < 90)
                        {
                            e.DrawString(u3Name, Font, new SolidBrush(ucColor), ucP.X + 3, ucP.Y - 10);//文字显示偏移
                        }
                        else if (90 <= ucPhaseAngleDrawV3 && ucPhaseAngleDrawV3 < 180)
                        {
                            e.DrawString(u3Name, Font, new SolidBrush(ucColor), ucP.X - 20, ucP.Y - 10);//文字显示偏移
                        }
                        else if (180 <= ucPhaseAngleDrawV3 && ucPhaseAngleDrawV3 < 270)
                        {
                            e.DrawString(u3Name, Font, new SolidBrush(ucColor), ucP.X - 20, ucP.Y);//文字显示偏移
                        }
                        else if (270 <= ucPhaseAngleDrawV3 && ucPhaseAngleDrawV3 <= 360)
                        {
                            e.DrawString(u3Name, Font, new SolidBrush(ucColor), ucP.X + 3, ucP.Y);//文字显示偏移
                        }

                        //电流
                        //Ia
                        e.DrawLine(new Pen(iaColor, 1.6f), p0, iaP);//画Ia
                        e.DrawEllipse(new Pen(iaColor, 2.5f), iaPMax.X, iaPMax.Y, 1, 1);//画Ia最大电流矢量圆点
                        //Ic
                        e.DrawLine(new Pen(icColor, 1.6f), p0, icP);//画Ic
                        // Full-scale dot for Ic, the second current shown in this model.
                        e.DrawEllipse(new Pen(icColor, 2.5f), icPMax.X, icPMax.Y, 1, 1);//画Ic最大电流矢量圆点

                        Point[] iaPo3 = { iaP, iaP1, iaP2 };//Ia
                        e.FillPolygon(new System.Drawing.SolidBrush(iaColor), iaPo3);//画Ia箭头
                        Point[] icPo3 = { icP, icP1, icP2 };//Ic
                        e.FillPolygon(new System.Drawing.SolidBrush(icColor), icPo3);//画Ic箭头

                        // Current labels in 3P3W use the 10-pixel left shift, as in the other
                        // models.
                        float iaPhaseAngleDrawV3 = iaPhaseAngle % 360;//Ia
                        if (0 <= iaPhaseAngleDrawV3 && iaPhaseAngleDrawV3 < 90)
                        {
                            e.DrawString(i1Name, Font, new SolidBrush(iaColor), iaP.X + 3, iaP.Y - 10);//文字显示偏移
                        }
                        else if (90 <= iaPhaseAngleDrawV3 && iaPhaseAngleDrawV3 < 180)
                        {
                            e.DrawString(i1Name, Font, new SolidBrush(iaColor), iaP.X - 10, iaP.Y - 10);//文字显示偏移
                        }
                        else if (180 <= iaPhaseAngleDrawV3 && iaPhaseAngleDrawV3 < 270)
                        {
                            e.DrawString(i1Name, Font, new SolidBrush(iaColor), iaP.X - 10, iaP.Y);//文字显示偏移
                        }
                        else if (270 <= iaPhaseAngleDrawV3 && iaPhaseAngleDrawV3 <= 360)
                        {
                            e.DrawString(i1Name, Font, new SolidBrush(iaColor), iaP.X + 3, iaP.Y);//文字显示偏移
                        }
                        float icPhaseAngleDrawV3 = icPhaseAngle % 360;//Ic
                        if (0 <= icPhaseAngleDrawV3 && icPhaseAngleDrawV3 < 90)
                        {
                            e.DrawString(i3Name, Font, new SolidBrush(icColor), icP.X + 3, icP.Y - 10);//文字显示偏移
                        }
                        else if (90 <= icPhaseAngleDrawV3 && icPhaseAngleDrawV3 < 180)
                        {
                            e.DrawString(i3Name, Font, new SolidBrush(icColor), icP.X - 10, icP.Y - 10);//文字显示偏移
                        }
                        else if (180 <= icPhaseAngleDrawV3 && icPhaseAngleDrawV3 < 270)
                        {
                            e.DrawString(i3Name, Font, new SolidBrush(icColor), icP.X - 10, icP.Y);//文字显示偏移
                        }
                        else if (270 <= icPhaseAngleDrawV3 && icPhaseAngleDrawV3 <= 360)
                        {
                            e.DrawString(i3Name, Font, new SolidBrush(icColor), icP.X + 3, icP.Y);//文字显示偏移
                        }
                        break;
                    // 3P4W draws all six arrows. For the voltages and then the currents it draws
                    // three shafts and dots, then three heads, then three labels, so current
                    // arrows lie over voltage arrows where they overlap.
                    case ConnModel.ConnModel_3P4W://3P4W接线模式
                        //电压
                        //Ua
                        e.DrawLine(new Pen(uaColor, 1.6f), p0, uaP);//画Ua
                        e.DrawEllipse(new Pen(uaColor, 2.5f), uaPMax.X, uaPMax.Y, 1, 1);//画Ua最大电压矢量圆点
                        //Ub
                        e.DrawLine(new Pen(ubColor, 1.6f), p0, ubP);//画Ub
                        e.DrawEllipse(new Pen(ubColor, 2.5f), ubPMax.X, ubPMax.Y, 1, 1);//画Ub最大电压矢量圆点
                        //Uc
                        e.DrawLine(new Pen(ucColor, 1.6f), p0, ucP);//画Uc
                        e.DrawEllipse(new Pen(ucColor, 2.5f), ucPMax.X, ucPMax.Y, 1, 1);//画Uc最大电压矢量圆点

                        Point[] uaPo2 = { uaP, uaP1, uaP2 };//Ua
                        Point[] ubPo2 = { ubP, ubP1, ubP2 };//Ub
                        Point[] ucPo2 = { ucP, ucP1, ucP2 };//Uc

                        e.FillPolygon(new System.Drawing.SolidBrush(uaColor), uaPo2);//画电压矢量箭头
                        e.FillPolygon(new System.Drawing.SolidBrush(ubColor), ubPo2);//画电压矢量箭头
                        e.FillPolygon(new System.Drawing.SolidBrush(ucColor), ucPo2);//画电压矢量箭头

                        // Each phase gets its own quadrant test, so labels of different phases can
                        // sit on different sides of their tips.
                        float uaPhaseAngleDrawV = uaPhaseAngle % 360;//Ua
                        if (0 <= uaPhaseAngleDrawV && uaPhaseAngleDrawV < 90)
                        {
                            e.DrawString(u1Name, Font, new SolidBrush(uaColor), uaP.X + 3, uaP.Y - 10);//文字显示偏移
                        }
                        else if (90 <= uaPhaseAngleDrawV && uaPhaseAngleDrawV < 180)
                        {
                            e.DrawString(u1Name, Font, new SolidBrush(uaColor), uaP.X - 20, uaP.Y - 10);//文字显示偏移
                        }
                        else if (180 <= uaPhaseAngleDrawV && uaPhaseAngleDrawV < 270)
                        {
                            e.DrawString(u1Name, Font, new SolidBrush(uaColor), uaP.X - 20, uaP.Y);//文字显示偏移
                        }
                        else if (270 <= uaPhaseAngleDrawV && uaPhaseAngleDrawV <= 360)
                        {
                            e.DrawString(u1Name, Font, new SolidBrush(uaColor), uaP.X + 3, uaP.Y);//文字显示偏移
                        }
                        float ubPhaseAngleDrawV = ubPhaseAngle % 360;//Ub
                        if (0 <= ubPhaseAngleDrawV && ubPhaseAngleDrawV < 90)
                        {
                            e.DrawString(u2Name, Font, new SolidBrush(ubColor), ubP.X + 3, ubP.Y - 10);//文字显示偏移
                        }
                        else if (90 <= ubPhaseAngleDrawV && ubPhaseAngleDrawV < 180)
                        {
                            e.DrawString(u2Name, Font, new SolidBrush(ubColor), ubP.X - 20, ubP.Y - 10);//文字显示偏移
                        }
                        else if (180 <= ubPhaseAngleDrawV && ubPhaseAngleDrawV < 270)
                        {
                            e.DrawString(u2Name, Font, new SolidBrush(ubColor), ubP.X - 20, ubP.Y);//文字显示偏移
                        }
                        else if (270 <= ubPhaseAngleDrawV && ubPhaseAngleDrawV <= 360)
                        {
                            e.DrawString(u2Name, Font, new SolidBrush(ubColor), ubP.X + 3, ubP.Y);//文字显示偏移
                        }
                        float ucPhaseAngleDrawV = ucPhaseAngle % 360;//Uc
                        if (0 <= ucPhaseAngleDrawV && ucPhaseAngleDrawV < 90)
                        {
                            e.DrawString(u3Name, Font, new SolidBrush(ucColor), ucP.X + 3, ucP.Y - 10);//文字显示偏移
                        }
                        else if (90 <= ucPhaseAngleDrawV && ucPhaseAngleDrawV < 180)
                        {
                            e.DrawString(u3Name, Font, new SolidBrush(ucColor), ucP.X - 20, ucP.Y - 10);//文字显示偏移
                        }
                        else if (180 <= ucPhaseAngleDrawV && ucPhaseAngleDrawV < 270)
                        {
                            e.DrawString(u3Name, Font, new SolidBrush(ucColor), ucP.X - 20, ucP.Y);//文字显示偏移
                        }
                        else if (270 <= ucPhaseAngleDrawV && ucPhaseAngleDrawV <= 360)
                        {
                            e.DrawString(u3Name, Font, new SolidBrush(ucColor), ucP.X + 3, ucP.Y);//文字显示偏移
                        }

                        //电流
                        //Ia
                        e.DrawLine(new Pen(iaColor, 1.6f), p0, iaP);//画Ia
                        e.DrawEllipse(new Pen(iaColor, 2.5f), iaPMax.X, iaPMax.Y, 1, 1);//画Ia最大电流矢量圆点
                        //Ib
                        e.DrawLine(new Pen(ibColor, 1.6f), p0, ibP);//画Ib
                        // Full-scale dots for Ib and Ic follow the same pattern as Ia.
                        e.DrawEllipse(new Pen(ibColor, 2.5f), ibPMax.X, ibPMax.Y, 1, 1);//画Ib最大电流矢量圆点
                        //Ic
                        e.DrawLine(new Pen(icColor, 1.6f), p0, icP);//画Ic
                        e.DrawEllipse(new Pen(icColor, 2.5f), icPMax.X, icPMax.Y, 1, 1);//画Ic最大电流矢量圆点

                        Point[] iaPo2 = { iaP, iaP1, iaP2 };//Ia
                        Point[] ibPo2 = { ibP, ibP1, ibP2 };//Ib
                        Point[] icPo2 = { icP, icP1, icP2 };//Ic

                        e.FillPolygon(new System.Drawing.SolidBrush(iaColor), iaPo2);//画电流矢量箭头
                        e.FillPolygon(new System.Drawing.SolidBrush(ibColor), ibPo2);//画电流矢量箭头
                        e.FillPolygon(new System.Drawing.SolidBrush(icColor), icPo2);//画电流矢量箭头

                        // Current labels for all three phases, placed by quadrant with the
                        // narrower left shift.
                        float iaPhaseAngleDrawV = iaPhaseAngle % 360;//Ia
                        if (0 <= iaPhaseAngleDrawV && iaPhaseAngleDrawV < 90)
                        {
                            e.DrawString(i1Name, Font, new SolidBrush(iaColor), iaP.X + 3, iaP.Y - 10);//文字显示偏移
                        }
                        else if (90 <= iaPhaseAngleDrawV && iaPhaseAngleDrawV < 180)
                        {
                            e.DrawString(i1Name, Font, new SolidBrush(iaColor), iaP.X - 10, iaP.Y - 10);//文字显示偏移
                        }
                        else if (180 <= iaPhaseAngleDrawV && iaPhaseAngleDrawV < 270)
                        {
                            e.DrawString(i1Name, Font, new SolidBrush(iaColor), iaP.X - 10, iaP.Y);//文字显示偏移
                        }
                        else if (270 <= iaPhaseAngleDrawV && iaPhaseAngleDrawV <= 360)
                        {
                            e.DrawString(i1Name, Font, new SolidBrush(iaColor), iaP.X + 3, iaP.Y);//文字显示偏移
                        }
                        float ibPhaseAngleDrawV = ibPhaseAngle % 360;//Ib
                        if (0 <= ibPhaseAngleDrawV && ibPhaseAngleDrawV < 90)
                        {
                            e.DrawString(i2Name, Font, new SolidBrush(ibColor), ibP.X + 3, ibP.Y - 10);//文字显示偏移
                        }
                        else if (90 <= ibPhaseAngleDrawV && ibPhaseAngleDrawV < 180)
                        {
                            e.DrawString(i2Name, Font, new SolidBrush(ibColor), ibP.X - 10, ibP.Y - 10);//文字显示偏移
                        }
                        else if (180 <= ibPhaseAngleDrawV && ibPhaseAngleDrawV < 270)
                        {
                            e.DrawString(i2Name, Font, new SolidBrush(ibColor), ibP.X - 10, ibP.Y);//文字显示偏移
                        }
                        else if (270 <= ibPhaseAngleDrawV && ibPhaseAngleDrawV <= 360)
                        {
                            e.DrawString(i2Name, Font, new SolidBrush(ibColor), ibP.X + 3, ibP.Y);//文字显示偏移
                        }
                        float icPhaseAngleDrawV = icPhaseAngle % 360;//Ic
                        if (0 <= icPhaseAngleDrawV && icPhaseAngleDrawV < 90)
                        {
                            e.DrawString(i3Name, Font, new SolidBrush(icColor), icP.X + 3, icP.Y - 10);//文字显示偏移
                        }
                        else if (90 <= icPhaseAngleDrawV && icPhaseAngleDrawV < 180)
                        {
                            e.DrawString(i3Name, Font, new SolidBrush(icColor), icP.X - 10, icP.Y - 10);//文字显示偏移
                        }
                        else if (180 <= icPhaseAngleDrawV && icPhaseAngleDrawV < 270)
                        {
                            e.DrawString(i3Name, Font, new SolidBrush(icColor), icP.X - 10, icP.Y);//文字显示偏移
                        }
                        else if (270 <= icPhaseAngleDrawV && icPhaseAngleDrawV <= 360)
                        {
                            e.DrawString(i3Name, Font, new SolidBrush(icColor), icP.X + 3, icP.Y);//文字显示偏移
                        }
                        break;
                }


                //显示当前电压电流数值
                if (blDrawValue)
                {
                    // Text column starting 120 pixels from the right edge: voltages at y 6, 20 and
                    // 34, currents 48, 34 and 20 above the bottom. All three of each are printed
                    // in every model, so in 1P2W every voltage line reads U and every current line
                    // reads I. Floats use their default string conversion, so 220 prints as 220
                    // and the number format follows the current culture.
                    if (blValueUserLineColor)
                    {
                        e.DrawString(u1Name + ": " + ua + "V, " + uaPhaseAngle + "°", Font, new SolidBrush(uaColor), Width - 120, 6);//当前Ua电压与角度
                        e.DrawString(u2Name + ": " + ub + "V, " + ubPhaseAngle + "°", Font, new SolidBrush(ubColor), Width - 120, 20);//当前Ub电压与角度
                        e.DrawString(u3Name + ": " + uc + "V, " + ucPhaseAngle + "°", Font, new SolidBrush(ucColor), Width - 120, 34);//当前Uc电压与角度
                        e.DrawString(i1Name + ": " + ia + "A, " + iaPhaseAngle + "°", Font, new SolidBrush(iaColor), Width - 120, Height - 48);//当前Ia电流与角度
                        e.DrawString(i2Name + ": " + ib + "A, " + ibPhaseAngle + "°", Font, new SolidBrush(ibColor), Width - 120, Height - 34);//当前Ib电流与角度
                        e.DrawString(i3Name + ": " + ic + "A, " + icPhaseAngle + "°", Font, new SolidBrush(icColor), Width - 120, Height - 20);//当前Ic电流与角度
                    }
                    else
                    {
                        // Same six lines and positions, all in black.
                        e.DrawString(u1Name + ": " + ua + "V, " + uaPhaseAngle + "°", Font, new SolidBrush(Color.Black), Width - 120, 6);//当前Ua电压与角度
                        e.DrawString(u2Name + ": " + ub + "V, " + ubPhaseAngle + "°", Font, new SolidBrush(Color.Black), Width - 120, 20);//当前Ub电压与角度
                        e.DrawString(u3Name + ": " + uc + "V, " + ucPhaseAngle + "°", Font, new SolidBrush(Color.Black), Width - 120, 34);//当前Uc电压与角度
                        e.DrawString(i1Name + ": " + ia + "A, " + iaPhaseAngle + "°", Font, new SolidBrush(Color.Black), Width - 120, Height - 48);//当前Ia电流与角度
                        e.DrawString(i2Name + ": " + ib + "A, " + ibPhaseAngle + "°", Font, new SolidBrush(Color.Black), Width - 120, Height - 34);//当前Ib电流与角度
                        e.DrawString(i3Name + ": " + ic + "A, " + icPhaseAngle + "°", Font, new SolidBrush(Color.Black), Width - 120, Height - 20);//当前Ic电流与角度
                    }
                }
            }
            catch
            {

            }
            finally
            {
                // Runs after success or after a caught exception, so the clip set above never
                // outlasts this call.
                e.ResetClip();
            }
        }

        private void Vectors_Paint(object sender, PaintEventArgs e)
        {
            // Draws into the shared buffer and then copies it to the screen with one DrawImage, so
            // the frame appears on screen in one piece.
            Draw(pb_Graphics);
            e.Graphics.DrawImage(pb_Bitmap, 0, 0);//显示图像
        }
        #endregion

        private void Vectors_Resize(object sender, EventArgs e)
        {
            // Keeps the control 60 pixels wider than tall: a square plot area plus a right strip
            // that the value text reaches into. This also makes (Width - 60) / 2 equal Height / 2
            // for the point properties. Setting Width here raises Resize again, and that nested
            // pass, finding the width already right, builds a buffer that this outer pass then
            // replaces.
            Width = Height + 60;
            // Disposes the old Graphics before dropping both references. The null check skips this
            // when no buffer exists yet.
            if (pb_Graphics != null)
            {
                pb_Graphics.Dispose();
                pb_Graphics = null;
                pb_Bitmap = null;
            }
            // New buffer at the new full size, which the next paint draws into.
            pb_Bitmap = new System.Drawing.Bitmap(Rect.Width, Rect.Height);
            pb_Graphics = Graphics.FromImage(pb_Bitmap);
        }

        /// <summary>
        /// Hides whichever control raised the event. The cast needs the sender to be a TextBox and
        /// throws for any other sender.
        /// </summary>
        private void txtMax_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Visible = false;
        }

        private void YFCurve_Click(object sender, EventArgs e)
        {
        }

        private void txtMax_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtMax_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void txtMin_VisibleChanged(object sender, EventArgs e)
        {

        }
    }
}
