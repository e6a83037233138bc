/*
 * Exposes a chart control's appearance settings as flat properties, each tagged with Description
 * and Category attributes so a property grid can show them in groups such as Title1, Legend, Axes,
 * Columns and Chart 3D. Each getter reads straight from the wrapped chart and each setter writes
 * straight back, so nothing is cached and the chart itself is the only state. Elements are found
 * either by fixed names (Title1, Legend1 to Legend3, ChartArea1) or by index 0, so the chart given
 * to the constructor must already contain them. Image setters copy the chosen file into the
 * project's Templates folder, and several setters filter or reshape their input before writing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.IO;
using System.Drawing.Design;

namespace BenchStudioGpu2015
{
    /// <summary>
    /// Holds nothing but the chart reference, so every member is a live view onto that chart; two
    /// instances built over the same chart see each other's changes at once, and values set here
    /// persist only as long as the chart does.
    /// </summary>
    public class TemplateProperties
    {
        #region Private Properties

        /// <summary>
        /// The chart
        /// </summary>
        protected System.Windows.Forms.DataVisualization.Charting.Chart _chart;

        #endregion Private Properties

        #region Titles Properties

        /// <summary>
        /// Title 1 visibility
        /// </summary>
        [Description("Gets or sets the visibility flag of the title"),
        Category("Title1")]
        public bool Title1Visible
        {
            // Every Title1 accessor looks the title up by name on each call instead of keeping a
            // reference to it, so the chart must contain a title named Title1 whenever any of
            // these runs.
            get
            {
                return _chart.Titles["Title1"].Visible;
            }
            set
            {
                // Only the Visible flag changes; the title's colours, font and other settings stay
                // on the title and show again when it is made visible.
                _chart.Titles["Title1"].Visible = value;
            }
        }

        /// <summary>
        /// Title 1 background color
        /// </summary>
        [Description("Gets or sets the background color of the title"),
        Category("Title1")]
        public System.Drawing.Color Title1BackColor
        {
            get
            {
                // BackColor, BackSecondaryColor and BackGradientStyle are three separate
                // properties here; each setter writes only its own part, so changing the gradient
                // style leaves both colours as they were.
                return _chart.Titles["Title1"].BackColor;
            }
            set
            {
                _chart.Titles["Title1"].BackColor =value;
            }
        }

        /// <summary>
        /// Title 1 background gradient style
        /// </summary>
        [Description("Gets or sets the orientation for the background of a title"),
        Category("Title1")]
        public System.Windows.Forms.DataVisualization.Charting.GradientStyle Title1BackGradientStyle
        {
            get
            {
                return _chart.Titles["Title1"].BackGradientStyle;
            }
            set
            {
                // The enum value is passed through unchanged; no combination with the title's
                // colours is checked here.
                _chart.Titles["Title1"].BackGradientStyle =value;
            }
        }

        /// <summary>
        /// Title 1 secondary background color
        /// </summary>
        [Description("Gets or sets the secondary color of the title background"),
        Category("Title1")]
        public System.Drawing.Color Title1BackSecondaryColor
        {
            get
            {
                return _chart.Titles["Title1"].BackSecondaryColor;
            }
            set
            {
                _chart.Titles["Title1"].BackSecondaryColor =value;
            }
        }

        /// <summary>
        /// Title 1 border color
        /// </summary>
        [Description("Gets or sets the border color of the title"),
        Category("Title1")]
        public System.Drawing.Color Title1BorderColor
        {
            get
            {
                return _chart.Titles["Title1"].BorderColor;
            }
            set
            {
                // Border colour, dash style and width are written independently, so setting a
                // colour does not turn on a border whose width or dash style leaves it hidden.
                _chart.Titles["Title1"].BorderColor =value;
            }
        }

        /// <summary>
        /// Title 1 border dash style
        /// </summary>
        [Description("Gets or sets the border style of the title"),
        Category("Title1")]
        public System.Windows.Forms.DataVisualization.Charting.ChartDashStyle Title1BorderDashStyle
        {
            get
            {
                return _chart.Titles["Title1"].BorderDashStyle;
            }
            set
            {
                _chart.Titles["Title1"].BorderDashStyle =value;
            }
        }

        /// <summary>
        /// Title 1 border width
        /// </summary>
        [Description("Gets or sets the border width of the title"),
        Category("Title1")]
        public int Title1BorderWidth
        {
            get
            {
                return _chart.Titles["Title1"].BorderWidth;
            }
            set
            {
                // No range check is done on the width here, unlike the 3D setters further down;
                // the integer goes to the chart as given.
                _chart.Titles["Title1"].BorderWidth = value;
            }
        }

        /// <summary>
        /// Title 1 font
        /// </summary>
        [Description("Gets or sets the font for the title"),
        Category("Title1")]
        public System.Drawing.Font Title1Font
        {
            get
            {
                return _chart.Titles["Title1"].Font;
            }
            set
            {
                // A null font is skipped, so the title keeps its current font instead of receiving
                // null; any non-null font replaces the old one.
                if(value != null)
                {
                    _chart.Titles["Title1"].Font = value;
                }
            }
        }

        /// <summary>
        /// Title 1 text color
        /// </summary>
        [Description("Gets or sets the color of the title text"),
        Category("Title1")]
        public System.Drawing.Color Title1ForeColor
        {
            get
            {
                return _chart.Titles["Title1"].ForeColor;
            }
            set
            {
                _chart.Titles["Title1"].ForeColor =value;
            }
        }

        /// <summary>
        /// Title 1 shadow color
        /// </summary>
        [Description("Gets or sets the shadow color for the title"),
        Category("Title1")]
        public System.Drawing.Color Title1ShadowColor
        {
            get
            {
                return _chart.Titles["Title1"].ShadowColor;
            }
            set
            {
                // Shadow colour and ShadowOffset are set separately; the offset below is passed
                // through without bounds.
                _chart.Titles["Title1"].ShadowColor =value;
            }
        }

        /// <summary>
        /// Title 1 shadow offset
        /// </summary>
        [Description("Gets or sets the shadow offset, in pixels, of the title"),
         Category("Title1")]
        public int Title1ShadowOffset
        {
            get
            {
                return _chart.Titles["Title1"].ShadowOffset;
            }
            set
            {
                // The offset is handed to the title unchanged, including zero or negative numbers.
                _chart.Titles["Title1"].ShadowOffset =value;
            }
        }

        /// <summary>
        /// Title 1 text style
        /// </summary>
        [Description("Gets or sets the style of the text for the title"),
        Category("Title1")]
        public System.Windows.Forms.DataVisualization.Charting.TextStyle Title1TextStyle
        {
            get
            {
                return _chart.Titles["Title1"].TextStyle;
            }
            set
            {
                // TextStyle is stored as chosen; it is independent of the shadow settings above.
                _chart.Titles["Title1"].TextStyle =value;
            }
        }

        /// <summary>
        /// Title 1 Alignment
        /// </summary>
        [Description("Gets or sets the alignment of the title"),
        Category("Title1")]
        public System.Drawing.ContentAlignment Title1Alignment
        {
            get
            {
                // Title1 uses ContentAlignment, which combines vertical and horizontal placement,
                // whereas Title2 and Title3 below use StringAlignment because they are backed by
                // legends.
                return _chart.Titles["Title1"].Alignment;
            }
            set
            {
                _chart.Titles["Title1"].Alignment =value;
            }
        }

        /// <summary>
        /// Title 1 Docking
        /// </summary>
        [Description("Gets or sets the alignment of the title"),
        Category("Title1")]
        public System.Windows.Forms.DataVisualization.Charting.Docking Title1Docking
        {
            get
            {
                return _chart.Titles["Title1"].Docking;
            }
            set
            {
                // Docking picks the chart edge the title attaches to; Alignment above then
                // positions it along that edge, and the two are written separately.
                _chart.Titles["Title1"].Docking =value;
            }
        }

        /// <summary>
        /// Title 1 IsDockedInsideChartArea
        /// </summary>
        [Description("Gets or sets the flag that specifies whether the title should be dockedwithin a chart area"),
        Category("Title1")]
        public bool Title1IsDockedInsideChartArea
        {
            get
            {
                return _chart.Titles["Title1"].IsDockedInsideChartArea;
            }
            set
            {
                // Only the flag is written; which chart area the title docks into is not set by
                // this class.
                _chart.Titles["Title1"].IsDockedInsideChartArea =value;
            }
        }

        /// <summary>
        /// Title 1 Docking offset
        /// </summary>
        [Description("Gets or sets the positive or negative offset of the docked title position"),
        Category("Title1")]
        public int Title1DockingOffset
        {
            get
            {
                return _chart.Titles["Title1"].DockingOffset;
            }
            set
            {
                // The offset may be positive or negative and is passed through unchanged.
                _chart.Titles["Title1"].DockingOffset =value;
            }
        }

        /// <summary>
        /// Title 1 BackImage
        /// </summary>
        [Editor(typeof(ImageLocationEditor), typeof(System.Drawing.Design.UITypeEditor)),
        Description("Gets or sets  the background image"),
        Category("Title1")]
        public string Title1BackImage
        {
            // Returns whatever path is stored on the title; after a successful set through this
            // property that is the copy inside the project's Templates folder, not the file the
            // user picked.
            get
            {
                return _chart.Titles["Title1"].BackImage;
                
            }
            set
            {
                // The exact string Canceled means no change: the setter returns before touching
                // the file system or the title, so the current image stays as it is.
                if (value == "Canceled")
                {
                    return;
                }
                else
                {
                    // File.Exists returns false for null, empty or missing paths, so each of those
                    // falls through to the else branch and clears the image instead of keeping the
                    // old one.
                    if (File.Exists(value))
                    {
                        // The target folder is Templates under the ProjectDirectory of the first
                        // project row; picking a file named logo.png therefore ends up as
                        // ProjectDirectory\Templates\logo.png.
                        string appPath = Path.Combine(BenchStudioGpu2015.Global.projectDataSet.Project[0].ProjectDirectory, "Templates");
                        // Only the file name is kept, so two source files with the same name in
                        // different folders map to the same target in Templates.
                        string filename = Path.GetFileName(value);
                        // The Templates folder is created on first use, so the copy below always
                        // has a directory to write into.
                        if (!Directory.Exists(appPath))
                        {
                            Directory.CreateDirectory(appPath);
                        }
                        // The copy runs only when no file of that name is in Templates yet; an
                        // existing file there is kept and reused even if the newly picked file has
                        // different contents.
                        if (!File.Exists(Path.Combine(appPath, filename)))
                        {
                            File.Copy(value, Path.Combine(appPath, filename), true);
                        }
                        // The title stores the Templates path rather than the picked path, so the
                        // template keeps pointing at the project's own copy of the image.
                        _chart.Titles["Title1"].BackImage = Path.Combine(appPath, filename);
                    }
                    else
                    {
                        // Any path that does not name an existing file removes the background
                        // image entirely.
                        _chart.Titles["Title1"].BackImage = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Title 1 BackImageAlignment
        /// </summary>
        [Description("Gets or sets the alignment of a backgroung image"),
        Category("Title1")]
        public System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle Title1BackImageAlignment
        {
            get
            {
                return _chart.Titles["Title1"].BackImageAlignment;
                
            }
            set
            {
                // Alignment, transparent colour and wrap mode only shape how the stored image is
                // drawn; they are kept even when the image path is cleared.
                _chart.Titles["Title1"].BackImageAlignment = value;
            }
        }

        /// <summary>
        /// Title 1 BackImageTransparentColor
        /// </summary>
        [Description("Gets or sets the color of a background image that will be drawn as transparent"),
        Category("Title1")]
        public System.Drawing.Color Title1BackImageTransparentColor
        {
            get
            {
                return _chart.Titles["Title1"].BackImageTransparentColor;
                
            }
            set
            {
                _chart.Titles["Title1"].BackImageTransparentColor = value;
            }
        }

        /// <summary>
        /// Title 1 BackImageWrapMode
        /// </summary>
        [Description("Gets or sets the drawing mode of the background image"),
        Category("Title1")]
        public System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode Title1BackImageWrapMode
        {
            get
            {
                return _chart.Titles["Title1"].BackImageWrapMode;
                
            }
            set
            {
                // The wrap mode is passed through unchanged; it has no visible effect while
                // BackImage is empty.
                _chart.Titles["Title1"].BackImageWrapMode = value;
            }
        }

        /// <summary>
        /// Title 1 Back HatchStyle
        /// </summary>
        [Description("Gets or sets the hatching style of a chart area"),
        Category("Title1")]
        public System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle Title1BackHatchStyle
        {
            get
            {
                return _chart.Titles["Title1"].BackHatchStyle;
            }
            set
            {
                 // Hatching is written on its own and does not change the title's back colours or
                 // gradient.
                 _chart.Titles["Title1"].BackHatchStyle = value;
            }
        }

        #endregion

        #region Title 2 Properties

        /// <summary>
        /// Title 2 visibility
        /// </summary>
        [Description("Gets or sets the visibility flag of the title"),
        Category("Title2")]
        public bool Title2Visible
        {
            // Title 2 is backed by the legend named Legend2, not by a chart title, so its
            // visibility is that legend's Enabled flag and the chart must contain a legend with
            // that name.
            get
            {
                return _chart.Legends["Legend2"].Enabled;
            }
            set
            {
                // Disabling the legend keeps all its other settings, so turning Title2 back on
                // restores its previous look.
                _chart.Legends["Legend2"].Enabled = value;
            }
        }

        /// <summary>
        /// Title 2 Background color
        /// </summary>
        [Description("Gets or sets the background color of the title"),
        Category("Title2")]
        public System.Drawing.Color Title2BackColor
        {
            get
            {
                // Every Title2 accessor repeats the Legend2 lookup on each call; renaming that
                // legend in the chart breaks all of them together.
                return _chart.Legends["Legend2"].BackColor;
            }
            set
            {
                _chart.Legends["Legend2"].BackColor =value;
            }
        }

        /// <summary>
        /// Title 2 border color
        /// </summary>
        [Description("Gets or sets the border color of the title"),
        Category("Title2")]
        public System.Drawing.Color Title2BorderColor
        {
            get
            {
                return _chart.Legends["Legend2"].BorderColor;
            }
            set
            {
                _chart.Legends["Legend2"].BorderColor =value;
            }
        }

        /// <summary>
        /// Title 2 border dash style
        /// </summary>
        [Description("Gets or sets the border style of the title"),
        Category("Title2")]
        public System.Windows.Forms.DataVisualization.Charting.ChartDashStyle Title2BorderDashStyle
        {
            get
            {
                return _chart.Legends["Legend2"].BorderDashStyle;
            }
            set
            {
                // The dash style is stored without regard to the border width; a width of zero
                // still hides the border whatever style is set.
                _chart.Legends["Legend2"].BorderDashStyle =value;
            }
        }

        /// <summary>
        /// Title 2 border width
        /// </summary>
        [Description("Gets or sets the border width of the title"),
        Category("Title2")]
        public int Title2BorderWidth
        {
            get
            {
                return _chart.Legends["Legend2"].BorderWidth;
            }
            set
            {
                _chart.Legends["Legend2"].BorderWidth = value;
            }
        }

        /// <summary>
        /// Title 2 font
        /// </summary>
        [Description("Gets or sets the font for the title"),
        Category("Title2")]
        public System.Drawing.Font Title2Font
        {
            get
            {
                return _chart.Legends["Legend2"].Font;
            }
            set
            {
                if(value != null)
                {
                    // A null font is skipped here as well, keeping Legend2's current font.
                    _chart.Legends["Legend2"].Font = value;
                }
            }
        }

        /// <summary>
        /// Title 2 text color
        /// </summary>
        [Description("Gets or sets the color of the title text"),
        Category("Title2")]
        public System.Drawing.Color Title2ForeColor
        {
            get
            {
                return _chart.Legends["Legend2"].ForeColor;
            }
            set
            {
                _chart.Legends["Legend2"].ForeColor =value;
            }
        }

        /// <summary>
        /// Title 2 Alignment
        /// </summary>
        [Description("Gets or sets the alignment of the title"),
        Category("Title2")]
        public System.Drawing.StringAlignment Title2Alignment
        {
            get
            {
                // StringAlignment offers only Near, Center and Far, so Title2 cannot be placed
                // with the vertical-and-horizontal combinations Title1Alignment allows.
                return _chart.Legends["Legend2"].Alignment;
            }
            set
            {
                _chart.Legends["Legend2"].Alignment = value;
            }
        }

        /// <summary>
        /// Title 2 Docking
        /// </summary>
        [Description("Gets or sets the alignment of the title"),
        Category("Title2")]
        public System.Windows.Forms.DataVisualization.Charting.Docking Title2Docking
        {
            get
            {
                return _chart.Legends["Legend2"].Docking;
            }
            set
            {
                // Docking chooses the chart edge for the Legend2 block; Alignment above positions
                // it along that edge.
                _chart.Legends["Legend2"].Docking =value;
            }
        }

        /// <summary>
        /// Title 2 IsDockedInsideChartArea
        /// </summary>
        [Description("Gets or sets the flag that specifies whether the title should be dockedwithin a chart area"),
        Category("Title2")]
        public bool Title2IsDockedInsideChartArea
        {
            get
            {
                return _chart.Legends["Legend2"].IsDockedInsideChartArea;
            }
            set
            {
                // Only the legend's flag is written; the area it docks into is left to the chart.
                _chart.Legends["Legend2"].IsDockedInsideChartArea =value;
            }
        }

        #endregion


        #region Title 3 Properties

        /// <summary>
        /// Title 3 visibility
        /// </summary>
        [Description("Gets or sets the visibility flag of the title"),
        Category("Title3")]
        public bool Title3Visible
        {
            get
            {
                // Title 3 works like Title 2 but reads and writes the legend named Legend3, so the
                // two are set independently and each needs its own legend in the chart.
                return _chart.Legends["Legend3"].Enabled;
            }
            set
            {
                _chart.Legends["Legend3"].Enabled = value;
            }
        }

        /// <summary>
        /// Title 3 background color
        /// </summary>
        [Description("Gets or sets the background color of the title"),
        Category("Title3")]
        public System.Drawing.Color Title3BackColor
        {
            get
            {
                return _chart.Legends["Legend3"].BackColor;
            }
            set
            {
                // Background colour goes to Legend3 alone; Legend2 and Legend1 keep their own
                // colours.
                _chart.Legends["Legend3"].BackColor =value;
            }
        }

        /// <summary>
        /// Title 3 border color
        /// </summary>
        [Description("Gets or sets the border color of the title"),
        Category("Title3")]
        public System.Drawing.Color Title3BorderColor
        {
            get
            {
                return _chart.Legends["Legend3"].BorderColor;
            }
            set
            {
                _chart.Legends["Legend3"].BorderColor =value;
            }
        }

        /// <summary>
        /// Title 3 border dash style
        /// </summary>
        [Description("Gets or sets the border style of the title"),
        Category("Title3")]
        public System.Windows.Forms.DataVisualization.Charting.ChartDashStyle Title3BorderDashStyle
        {
            get
            {
                return _chart.Legends["Legend3"].BorderDashStyle;
            }
            set
            {
                _chart.Legends["Legend3"].BorderDashStyle =value;
            }
        }

        /// <summary>
        /// Title 3 border width
        /// </summary>
        [Description("Gets or sets the border width of the title"),
        Category("Title3")]
        public int Title3BorderWidth
        {
            get
            {
                return _chart.Legends["Legend3"].BorderWidth;
            }
            set
            {
                // Width is passed through without bounds, as for the other border widths in this
                // class.
                _chart.Legends["Legend3"].BorderWidth = value;
            }
        }

        /// <summary>
        /// Title 3 font
        /// </summary>
        [Description("Gets or sets the font for the title"),
        Category("Title3")]
        public System.Drawing.Font Title3Font
        {
            get
            {
                return _chart.Legends["Legend3"].Font;
            }
            set
            {
                if(value != null)
                {
                    // Skipping null keeps Legend3's existing font in place.
                    _chart.Legends["Legend3"].Font = value;
                }
            }
        }

        /// <summary>
        /// Title 3 text color
        /// </summary>
        [Description("Gets or sets the color of the title text"),
        Category("Title3")]
        public System.Drawing.Color Title3ForeColor
        {
            get
            {
                return _chart.Legends["Legend3"].ForeColor;
            }
            set
            {
                _chart.Legends["Legend3"].ForeColor =value;
            }
        }
        
        /// <summary>
        /// Title 3 Alignment
        /// </summary>
        [Description("Gets or sets the alignment of the title"),
        Category("Title3")]
        public System.Drawing.StringAlignment Title3Alignment
        {
            get
            {
                // Like Title2, the alignment type is StringAlignment because the element behind it
                // is a legend.
                return _chart.Legends["Legend3"].Alignment;
            }
            set
            {
                _chart.Legends["Legend3"].Alignment = value;
            }
        }

        /// <summary>
        /// Title 3 Docking
        /// </summary>
        [Description("Gets or sets the alignment of the title"),
        Category("Title3")]
        public System.Windows.Forms.DataVisualization.Charting.Docking Title3Docking
        {
            get
            {
                return _chart.Legends["Legend3"].Docking;
            }
            set
            {
                _chart.Legends["Legend3"].Docking =value;
            }
        }

        /// <summary>
        /// Title 3 IsDockedInsideChartArea
        /// </summary>
        [Description("Gets or sets the flag that specifies whether the title should be dockedwithin a chart area"),
        Category("Title3")]
        public bool Title3IsDockedInsideChartArea
        {
            get
            {
                return _chart.Legends["Legend3"].IsDockedInsideChartArea;
            }
            set
            {
                // Written straight to Legend3; no chart area is chosen here.
                _chart.Legends["Legend3"].IsDockedInsideChartArea =value;
            }
        }
        #endregion

        #region ChartArea properties

        /// <summary>
        /// ChartArea background color
        /// </summary>
        [Description("Gets or sets the background color of a chart area"),
        Category("ChartArea")]
        public System.Drawing.Color ChartAreaBackColor
        {
            get
            {
                // These chart-area accessors find the area by the name ChartArea1, while the
                // image, axis-title, label and 3D accessors below use index 0; both reach the same
                // area only when the first area is named ChartArea1.
                return _chart.ChartAreas["ChartArea1"].BackColor;
            }
            set
            {
                _chart.ChartAreas["ChartArea1"].BackColor =value;
            }
        }

        /// <summary>
        /// ChartArea background gradient style
        /// </summary>
        [Description("Gets or sets the orientation of the background gradient of a chart area"),
        Category("ChartArea")]
        public System.Windows.Forms.DataVisualization.Charting.GradientStyle ChartAreaBackGradientStyle
        {
            get
            {
                return _chart.ChartAreas["ChartArea1"].BackGradientStyle;
            }
            set
            {
                // Gradient style, secondary colour and back colour are separate properties; each
                // setter writes only its own value on the area.
                _chart.ChartAreas["ChartArea1"].BackGradientStyle =value;
            }
        }

        /// <summary>
        /// ChartArea hatching style
        /// </summary>
        [Description("Gets or sets the hatching style of a chart area"),
        Category("ChartArea")]
        public System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle ChartAreaBackHatchStyle
        {
            get
            {
                return _chart.ChartAreas["ChartArea1"].BackHatchStyle;
            }
            set
            {
                // Hatching is written on its own, leaving the area's colours and gradient as they
                // were.
                _chart.ChartAreas["ChartArea1"].BackHatchStyle =value;
            }
        }

        /// <summary>
        /// ChartArea secondary background color
        /// </summary>
        [Description("Gets or sets the secondary color for the background of a chart area"),
        Category("ChartArea")]
        public System.Drawing.Color ChartAreaBackSecondaryColor
        {
            get
            {
                return _chart.ChartAreas["ChartArea1"].BackSecondaryColor;
            }
            set
            {
                _chart.ChartAreas["ChartArea1"].BackSecondaryColor =value;
            }
        }

        /// <summary>
        /// ChartArea background border color
        /// </summary>
        [Description("Gets or sets the border color of a chart area"),
        Category("ChartArea")]
        public System.Drawing.Color ChartAreaBorderColor
        {
            get
            {
                return _chart.ChartAreas["ChartArea1"].BorderColor;
            }
            set
            {
                _chart.ChartAreas["ChartArea1"].BorderColor =value;
            }
        }

        /// <summary>
        /// ChartArea background border dash style
        /// </summary>
        [Description("Gets or sets the border style of a chart area"),
        Category("ChartArea")]
        public System.Windows.Forms.DataVisualization.Charting.ChartDashStyle ChartAreaBorderDashStyle
        {
            get
            {
                return _chart.ChartAreas["ChartArea1"].BorderDashStyle;
            }
            set
            {
                _chart.ChartAreas["ChartArea1"].BorderDashStyle =value;
            }
        }

        /// <summary>
        /// ChartArea background border width
        /// </summary>
        [Description("Gets or sets the border width of a chart area"),
        Category("ChartArea")]
        public int ChartAreaBorderWidth
        {
            get
            {
                return _chart.ChartAreas["ChartArea1"].BorderWidth;
            }
            set
            {
                // Border width is passed through unchecked; colour and dash style are set by their
                // own properties.
                _chart.ChartAreas["ChartArea1"].BorderWidth =value;
            }
        }

        /// <summary>
        /// ChartArea shadow color
        /// </summary>
        [Description("Gets or sets the shadow color of a chart area"),
        Category("ChartArea")]
        public System.Drawing.Color ChartAreaShadowColor
        {
            get
            {
                return _chart.ChartAreas["ChartArea1"].ShadowColor;
            }
            set
            {
                _chart.ChartAreas["ChartArea1"].ShadowColor =value;
            }
        }

        /// <summary>
        /// ChartArea shadow offset
        /// </summary>
        [Description("Gets or sets the shadow offset, in pixels, of a chart area"),
        Category("ChartArea")]
        public int ChartAreaShadowOffset
        {
            get
            {
                return _chart.ChartAreas["ChartArea1"].ShadowOffset;
            }
            set
            {
                // The shadow offset is written unchanged, including zero or negative numbers.
                _chart.ChartAreas["ChartArea1"].ShadowOffset =value;
            }
        }

        /// <summary>
        /// Chart Area backImage
        /// </summary>
        [Description("Gets or sets the background image of a chart area"),
        Editor(typeof(ImageLocationEditor),typeof(System.Drawing.Design.UITypeEditor)),
        Category("ChartArea")]
        public System.String ChartAreaBackImage
        {
            get
            {
                // Reads the first chart area by index rather than by the name ChartArea1 used by
                // the colour properties above.
                return _chart.ChartAreas[0].BackImage;
            }
            set
            {
                // As with Title1BackImage, the string Canceled returns early and leaves the area's
                // current image alone.
                if (value == "Canceled")
                {
                    return;
                }
                else
                {
                    // A null, empty or missing path fails this test and clears the area's image in
                    // the else branch.
                    if(File.Exists(value))
                    {
                        // Same target as the other image setters: a Templates folder under the
                        // first project row's ProjectDirectory, created if needed.
                        string appPath = Path.Combine(BenchStudioGpu2015.Global.projectDataSet.Project[0].ProjectDirectory, "Templates");
                        string filename = Path.GetFileName(value);
                        if (!Directory.Exists(appPath))
                        {
                            Directory.CreateDirectory(appPath);
                        }
                        // A same-named file already in Templates is reused instead of being
                        // replaced by the newly picked file.
                        if(!File.Exists(Path.Combine(appPath, filename)))
                        {
                            File.Copy(value, Path.Combine(appPath, filename), true);
                        }
                        // The area keeps the path of the copy, so the image survives if the picked
                        // source file is later moved.
                        _chart.ChartAreas[0].BackImage = Path.Combine(appPath, filename);
                    }
                    else
                    {
                        // Clearing sets an empty string, which removes the image while keeping
                        // alignment, transparent colour and wrap mode.
                        _chart.ChartAreas[0].BackImage = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Chart Area backImage alignment
        /// </summary>
        [Description("Gets or sets the alignment of a chart area backgroung image"),
        Category("ChartArea")]
        public System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle ChartAreaBackImageAlignment
        {
            get
            {
                return _chart.ChartAreas[0].BackImageAlignment;
            }
            set
            {
                // These three image settings use index 0 like the image path, and only change how
                // an already set image is drawn.
                _chart.ChartAreas[0].BackImageAlignment = value;
            }
        }

        /// <summary>
        /// Chart Area backImage transparent color
        /// </summary>
        [Description("Gets or sets the color of a background image that will be drawn as transparent"),
        Category("ChartArea")]
        public System.Drawing.Color ChartAreaBackImageTransparentColor
        {
            get
            {
                return _chart.ChartAreas[0].BackImageTransparentColor;
            }
            set
            {
                _chart.ChartAreas[0].BackImageTransparentColor = value;
            }
        }

        /// <summary>
        /// Chart Area backImage wrap mode
        /// </summary>
        [Description("Gets or sets the drawing mode of the background imageof a chart area"),
        Category("ChartArea")]
        public System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode ChartAreaBackImageWrapMode
        {
            get
            {
                return _chart.ChartAreas[0].BackImageWrapMode;
            }
            set
            {
                _chart.ChartAreas[0].BackImageWrapMode = value;
            }
        }

        #endregion

        #region Axes Properties
        /// <summary>
        /// Grid Line color
        /// </summary>
        [Description("Gets or sets the line color of a grid"),
        Category("Axes")]
        public System.Drawing.Color GridLineColor
        {
            get
            {
                // The getter reports only the X axis grid colour; after a set both axes match, but
                // a Y colour changed by other code is not reflected here.
                return _chart.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor;
            }
            set
            {
                // X and Y major grids are given the same colour so the grid looks uniform; minor
                // grids are left untouched.
                _chart.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = value;
                _chart.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = value;
            }
        }

        /// <summary>
        /// Axes X/Y Interval Automode
        /// </summary>
        [Description("Gets or sets a flag that determines if a fixed number of intervals is used on the axis, or if the number of intervals depends on tha axis size"),
        Category("Axes")]
        public System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode IntervalAutoMode
        {
            get
            {
                // Reads the X axis only and trusts that the setter keeps Y the same.
                return _chart.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode;
            }
            set
            {
                // Both axes receive the mode, so the grid can offer one setting for the pair.
                _chart.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = value;
                _chart.ChartAreas["ChartArea1"].AxisY.IntervalAutoMode = value;
            }
        }

        /// <summary>
        /// AxesX Title
        /// </summary>
        [Description("Gets or sets the title of the axis"),
        Category("Axes")]
        public virtual string AxisXTitle
        {
            get
            {
                // AxisXTitle is virtual so a subclass can replace how the X axis title is read and
                // written; AxisYTitle is not virtual.
                return _chart.ChartAreas["ChartArea1"].AxisX.Title;
            }
            set
            {
                // The text is passed through as given; no trimming or null handling happens here.
                _chart.ChartAreas["ChartArea1"].AxisX.Title = value;
            }
        }

        /// <summary>
        /// AxesY Title
        /// </summary>
        [Description("Gets or sets the title of the axis"),
        Category("Axes")]
        public string AxisYTitle
        {
            get
            {
                return _chart.ChartAreas["ChartArea1"].AxisY.Title;
            }
            set
            {
                _chart.ChartAreas["ChartArea1"].AxisY.Title = value;
            }
        }

        /// <summary>
        /// AxesX TitleFont
        /// </summary>
        [Description("Gets or sets the font for the axis title"),
        Category("Axes")]
        public virtual System.Drawing.Font AxisXTitleFont
        {
            get
            {
                // Axis title fonts use the first area by index, while the titles themselves are
                // found through the name ChartArea1.
                return _chart.ChartAreas[0].AxisX.TitleFont;
            }
            set
            {
                // A null font is skipped so the X axis title keeps its current font.
                if(value != null)
                {
                    _chart.ChartAreas[0].AxisX.TitleFont = value;
                }
            }
        }

        /// <summary>
        /// AxesY TitleFont
        /// </summary>
        [Description("Gets or sets the font for the axis title"),
        Category("Axes")]
        public System.Drawing.Font AxisYTitleFont
        {
            get
            {
                return _chart.ChartAreas[0].AxisY.TitleFont;
            }
            set
            {
                // Null is skipped here too, keeping the Y axis title font.
                if(value != null)
                {
                    _chart.ChartAreas[0].AxisY.TitleFont = value;
                }
            }
        }

        /// <summary>
        /// AxesX  TitleForeColor
        /// </summary>
        [Description("Gets or sets the text color of the axis title"),
        Category("Axes")]
        public virtual System.Drawing.Color AxisXTitleForeColor
        {
            get
            {
              // The X axis title colour is virtual so subclasses can redirect it; the Y
              // counterpart below is not.
              return _chart.ChartAreas[0].AxisX.TitleForeColor;
            }
            set
            {
                _chart.ChartAreas[0].AxisX.TitleForeColor = value;
            }
        }

        /// <summary>
        /// AxesY TitleForeColor
        /// </summary>
        [Description("Gets or sets the text color of the axis title"),
        Category("Axes")]
        public System.Drawing.Color AxisYTitleForeColor
        {
            get
            {
                return _chart.ChartAreas[0].AxisY.TitleForeColor;
            }
            set
            {
                _chart.ChartAreas[0].AxisY.TitleForeColor = value;
            }
        }

        /// <summary>
        /// AxesX Title Alignment
        /// </summary>
        [Description("Gets or sets the alignment of an axis X title"),
        Category("Axes")]
        public System.Drawing.StringAlignment AxisXTitleAlignment
        {
            get
            {
              return _chart.ChartAreas[0].AxisX.TitleAlignment;
            }
            set
            {
                // Alignment places the title along the axis; StringAlignment allows Near, Center
                // or Far.
                _chart.ChartAreas[0].AxisX.TitleAlignment = value;
            }
        }

        /// <summary>
        /// AxesY Title Alignment
        /// </summary>
        [Description("Gets or sets the alignment of an axis Y title"),
        Category("Axes")]
        public System.Drawing.StringAlignment AxisYTitleAlignment
        {
            get
            {
                return _chart.ChartAreas[0].AxisY.TitleAlignment;
            }
            set
            {
                _chart.ChartAreas[0].AxisY.TitleAlignment = value;
            }
        }

        /// <summary>
        /// AxesX label font
        /// </summary>
        [Description("Gets or sets the font for the axis label"),
        Category("Axes")]
        public System.Drawing.Font AxisXLabelFont
        {
            get
            {
                // LabelStyle covers the tick labels along the axis, which are separate from the
                // axis title font above.
                return _chart.ChartAreas[0].AxisX.LabelStyle.Font;
            }
            set
            {
                // Null is skipped so the X axis labels keep their current font.
                if(value != null)
                {
                    _chart.ChartAreas[0].AxisX.LabelStyle.Font = value;
                }
            }
        }

        /// <summary>
        /// AxesX  LabelColor
        /// </summary>
        [Description("Gets or sets the color of the label"),
        Category("Axes")]
        public System.Drawing.Color AxisXLabelForeColor
        {
            get
            {
                return _chart.ChartAreas[0].AxisX.LabelStyle.ForeColor;
            }
            set
            {
                // Only the label text colour changes; the axis line colour is set by AxesColor
                // below.
                _chart.ChartAreas[0].AxisX.LabelStyle.ForeColor = value;
            }
        }

        /// <summary>
        /// AxesY Label Font
        /// </summary>
        [Description("Gets or sets the font for the axis label"),
        Category("Axes")]
        public System.Drawing.Font AxisYLabelFont
        {
            get
            {
                return _chart.ChartAreas[0].AxisY.LabelStyle.Font;
            }
            set
            {
                if(value != null)
                {
                    // As for the X axis, a null font is skipped and any other font replaces the
                    // current one.
                    _chart.ChartAreas[0].AxisY.LabelStyle.Font = value;
                }
            }
        }

        /// <summary>
        /// AxesY LabelColor
        /// </summary>
        [Description("Gets or sets the color of the label"),
        Category("Axes")]
        public System.Drawing.Color AxisYLabelForeColor
        {
            get
            {
                return _chart.ChartAreas[0].AxisY.LabelStyle.ForeColor;
            }
            set
            {
                // Sets only the Y axis label colour, independently of the X axis labels.
                _chart.ChartAreas[0].AxisY.LabelStyle.ForeColor = value;
            }
        }

        /// <summary>
        /// AxesX MaximumValue
        /// </summary>
        [Description("Gets or sets the maximum value of an axis"),
        Category("Axes")]
        public double AxisXMaximum
        {
            get
            {
                // Returns the raw stored maximum, so after 0 was set this reads back as NaN rather
                // than 0.
                return _chart.ChartAreas["ChartArea1"].AxisX.Maximum;
            }
            set
            {
                // Zero is used to mean automatic: it is stored as NaN, which lets the chart work
                // out the maximum from the data, so an explicit maximum of exactly 0 cannot be set
                // through this property.
                if(value == 0)
                {
                    _chart.ChartAreas["ChartArea1"].AxisX.Maximum = double.NaN;
                }
                else
                {
                    // Any non-zero value, including negative ones, becomes a fixed maximum; for
                    // example 250 pins the X axis end at 250.
                    _chart.ChartAreas["ChartArea1"].AxisX.Maximum = value;
                }
            }
        }

        /// <summary>
        /// AxesY MaximumValue
        /// </summary>
        [Description("Gets or sets the maximum value of an axis"),
        Category("Axes")]
        public double AxisYMaximum
        {
            get
            {
                return _chart.ChartAreas["ChartArea1"].AxisY.Maximum;
            }
            set
            {
                // Same rule as the X axis: 0 becomes NaN for an automatic maximum, and any other
                // number is fixed as given.
                if(value == 0)
                {
                    _chart.ChartAreas["ChartArea1"].AxisY.Maximum = double.NaN;
                }
                else
                {
                    _chart.ChartAreas["ChartArea1"].AxisY.Maximum = value;
                }
            }
        }

        /// <summary>
        /// AxesColor
        /// </summary>
        [Description("Gets or sets the color of the axes"),
        Category("Axes")]
        public System.Drawing.Color AxesColor
        {
            get
            {
                // Reports the X axis line colour only; the setter keeps the Y line and tick
                // colours in step with it.
                return _chart.ChartAreas[0].AxisX.LineColor;
            }
            set
            {
                // Both axis lines and the Y major tick marks always take the new colour.
                _chart.ChartAreas[0].AxisX.LineColor = value;
                _chart.ChartAreas[0].AxisY.LineColor = value;
                _chart.ChartAreas[0].AxisY.MajorTickMark.LineColor = value;
                // The X axis tick marks follow the colour only when the first series is drawn as a
                // line chart; for other chart types they keep their own colour. Reading the series
                // type means the chart must hold at least one series.
                if (_chart.Series[0].ChartType == System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line)
                {
                    _chart.ChartAreas[0].AxisX.MajorTickMark.LineColor = value;
                }
            }
        }

        #endregion

        #region Lables Properties
        /// <summary>
        /// Label Font
        /// </summary>
        [Description("Gets or sets the font for the axis label"),
        Category("Labels")]
        public virtual System.Drawing.Font LabelFont
        {
            get
            {
                // The label getters read the first series only while the setters write every
                // series, so when series differ the grid shows the first series' value.
                return _chart.Series[0].Font;
            }
            set
            {
                // A null font is skipped for all series at once; otherwise every series gets the
                // same font object.
                if (value != null)
                {
                    foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                    {
                        ser.Font = value;
                    }
                }
            }
        }

        /// <summary>
        /// label color
        /// </summary>
        [Description("Gets or sets the text color of the label"),
        Category("Labels")]
        public virtual System.Drawing.Color LabelForeColor
        {
            get
            {
                // Getter reflects the first series; the setter below keeps all series in step.
                return _chart.Series[0].LabelForeColor;
            }
            set
            {
                // Each series in the chart gets the colour, including series added after others
                // were set.
                foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                {
                    ser.LabelForeColor = value;
                }
            }
        }

        /// <summary>
        /// label background color
        /// </summary>
        [Description("Gets or sets the background color of the label"),
        Category("Labels")]
        public virtual System.Drawing.Color LabelBackColor
        {
            get
            {
                // As with the other label settings, the first series stands for all of them when
                // reading.
                return _chart.Series[0].LabelBackColor;
            }
            set
            {
                // Loops over every series so the label background stays uniform across the chart.
                foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                {
                    ser.LabelBackColor = value;
                }
            }
        }


        /// <summary>
        /// Label position inside
        /// </summary>
        [Description("Gets or sets the position of the label"),
        Category("Labels")]
        public virtual bool LabelPositionInside
        {
            get
            {
                // Inside is detected by a substring search for BarLabelStyle=Right in the first
                // series' CustomProperties text; other series are not checked.
                return _chart.Series[0].CustomProperties.LastIndexOf("BarLabelStyle=Right") >= 0;
            }
            set
            {
                if (value == true)
                {
                    // Appending runs only when the first series lacks the entry, so setting true
                    // twice does not add it twice to that series.
                    if (_chart.Series[0].CustomProperties.LastIndexOf("BarLabelStyle=Right") < 0)
                    {
                        foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                        {
                            // The entry is added with a comma when the series already has custom
                            // properties: PointWidth=0.6 becomes
                            // PointWidth=0.6,BarLabelStyle=Right, and an empty string becomes
                            // BarLabelStyle=Right.
                            ser.CustomProperties += ser.CustomProperties.Length > 0 ? ",BarLabelStyle=Right" : "BarLabelStyle=Right";
                        }

                    }
                }
                if (value == false)
                {
                    // Removal starts only when the first series contains the entry; otherwise
                    // nothing is changed.
                    if (_chart.Series[0].CustomProperties.LastIndexOf("BarLabelStyle=Right") >= 0)
                    {
                        // The list is rebuilt from the first series: split on commas, then every
                        // piece kept except the label style entry.
                        string[] split = _chart.Series[0].CustomProperties.Split(new Char[] { ',' });
                        string cp = string.Empty;

                        foreach (string s in split)
                        {
                            // Pieces are compared after trimming but kept untrimmed; for
                            // PointWidth=0.6, BarLabelStyle=Right the second piece is dropped and
                            // cp becomes PointWidth=0.6.
                            if (s.Trim() != "BarLabelStyle=Right")
                            {
                                // The first kept piece goes in without a comma and each later one
                                // with a leading comma, so the rebuilt list never starts or ends
                                // with a separator.
                                cp += cp == "" ? s : "," + s;
                            }
                        }
                        // Every series receives the same rebuilt string, so afterwards each
                        // series' CustomProperties equals the first series' list without the label
                        // style entry.
                        foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                        {
                            ser.CustomProperties = cp;
                        }
                    }
                }
            }
        }


        #endregion

        #region Legend Properties

        /// <summary>
        /// Legend border color
        /// </summary>
        [Description("Gets or sets the border color of a legend"),
        Category("Legend")]
        public virtual System.Drawing.Color LegendBorderColor
        {
            get
            {
                // Legend properties address the legend named Legend1, which is separate from
                // Legend2 and Legend3 used for Title2 and Title3; all of them are virtual so a
                // subclass can redirect them.
                return _chart.Legends["Legend1"].BorderColor;
            }
            set
            {
                _chart.Legends["Legend1"].BorderColor =value;
            }
        }

        /// <summary>
        /// Legend background color
        /// </summary>
        [Description("Gets or sets the background color of a legend"),
        Category("Legend")]
        public virtual System.Drawing.Color LegendBackColor
        {
            get
            {
                return _chart.Legends["Legend1"].BackColor;
            }
            set
            {
                // Only Legend1's background changes; the title legends keep their own colours.
                _chart.Legends["Legend1"].BackColor =value;
            }
        }

        /// <summary>
        /// Legend text color
        /// </summary>
        [Description("Gets or sets the color of the legend text"),
        Category("Legend")]
        public virtual System.Drawing.Color LegendForeColor
        {
            get
            {
                return _chart.Legends["Legend1"].ForeColor;
            }
            set
            {
                _chart.Legends["Legend1"].ForeColor =value;
            }
        }

        /// <summary>
        /// Legend font
        /// </summary>
        [Description("Gets or sets the font of the legend text"),
        Category("Legend")]
        public virtual System.Drawing.Font LegendFont
        {
            get
            {
                return _chart.Legends["Legend1"].Font;
            }
            set
            {
                // A null font is skipped, leaving Legend1's current font unchanged.
                if(value != null)
                {
                    _chart.Legends["Legend1"].Font =value;
                }
            }
        }

        /// <summary>
        /// Legend border dash style
        /// </summary>
        [Description("Gets or sets the border style of a legend"),
        Category("Legend")]
        public virtual System.Windows.Forms.DataVisualization.Charting.ChartDashStyle LegendBorderDashStyle
        {
            get
            {
                return _chart.Legends["Legend1"].BorderDashStyle;
            }
            set
            {
                _chart.Legends["Legend1"].BorderDashStyle =value;
            }
        }

        /// <summary>
        /// Legend border width
        /// </summary>
        [Description("Gets or sets the border width of a legend"),
        Category("Legend")]
        public virtual int LegendBorderWidth
        {
            get
            {
                return _chart.Legends["Legend1"].BorderWidth;
                
            }
            set
            {
                // The width goes to the legend unchecked, as for the other border widths.
                _chart.Legends["Legend1"].BorderWidth =value;
            }
        }

        /// <summary>
        /// Legend alignment
        /// </summary>
        [Description("Gets or sets the alignment of a legend"),
        Category("Legend")]
        public virtual System.Drawing.StringAlignment LegendAlignment
        {
            get
            {
                return _chart.Legends["Legend1"].Alignment;
                
            }
            set
            {
                // StringAlignment places Legend1 along its docked edge as Near, Center or Far.
                _chart.Legends["Legend1"].Alignment =value;
            }
        }

        /// <summary>
        /// Legend docking
        /// </summary>
        [Description("Gets or sets a value that determines whether the legend is docked"),
        Category("Legend")]
        public virtual System.Windows.Forms.DataVisualization.Charting.Docking LegendDocking
        {
            get
            {
                return _chart.Legends["Legend1"].Docking;
                
            }
            set
            {
                // Docking picks which chart edge Legend1 attaches to.
                _chart.Legends["Legend1"].Docking =value;
            }
        }

        /// <summary>
        /// Legend IsDockedInsideChartArea
        /// </summary>
        [Description("Gets or sets the flag that specifies whether the legend should be docked within a chart area"),
        Category("Legend")]
        public virtual bool LegendIsDockedInsideChartArea
        {
            get
            {
                return _chart.Legends["Legend1"].IsDockedInsideChartArea;
                
            }
            set
            {
                // Only the flag is written; which area the legend docks into is left to the chart.
                _chart.Legends["Legend1"].IsDockedInsideChartArea =value;
            }
        }

        #endregion

        #region Chart properties

        /// <summary>
        /// Chart background color
        /// </summary>
        [Description("Gets or sets the background color of a chart image"),
        Category("Chart")]
        public System.Drawing.Color ChartBackColor
        {
            get
            {
                // These accessors act on the chart control as a whole rather than on one of its
                // titles, legends or areas.
                return _chart.BackColor;
            }
            set
            {
                _chart.BackColor =value;
            }
        }

        /// <summary>
        /// Chart background gradient style
        /// </summary>
        [Description("Gets or sets the orientation of the background gradient of a chart"),
        Category("Chart")]
        public System.Windows.Forms.DataVisualization.Charting.GradientStyle ChartBackGradientStyle
        {
            get
            {
                return _chart.BackGradientStyle;
            }
            set
            {
                // Gradient style, secondary colour and back colour of the chart are set
                // independently; each setter writes only its own value.
                _chart.BackGradientStyle =value;
            }
        }

        /// <summary>
        /// Chart hatching style
        /// </summary>
        [Description("Gets or sets the hatching style of a chart"),
        Category("Chart")]
        public System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle ChartBackHatchStyle
        {
            get
            {
                return _chart.BackHatchStyle;
            }
            set
            {
                // Hatching on the whole chart is independent of the chart area hatching set above.
                _chart.BackHatchStyle =value;
            }
        }

        /// <summary>
        /// Chart secondary background color
        /// </summary>
        [Description("Gets or sets the secondary color for the background of a chart"),
        Category("Chart")]
        public System.Drawing.Color ChartBackSecondaryColor
        {
            get
            {
                return _chart.BackSecondaryColor;
            }
            set
            {
                _chart.BackSecondaryColor =value;
            }
        }

        /// <summary>
        /// Chart background border color
        /// </summary>
        [Description("Gets or sets the border color of a chart"),
        Category("Chart")]
        public System.Drawing.Color ChartBorderColor
        {
            get
            {
                return _chart.BorderColor;
            }
            set
            {
                _chart.BorderColor =value;
            }
        }

        /// <summary>
        /// Chart background border dash style
        /// </summary>
        [Description("Gets or sets the border style of a chart"),
        Category("Chart")]
        public System.Windows.Forms.DataVisualization.Charting.ChartDashStyle ChartBorderDashStyle
        {
            get
            {
                return _chart.BorderDashStyle;
            }
            set
            {
                _chart.BorderDashStyle=value;
            }
        }

        /// <summary>
        /// Chart background border width
        /// </summary>
        [Description("Gets or sets the border width of a chart"),
        Category("Chart")]
        public int ChartBorderWidth
        {
            get
            {
                return _chart.BorderWidth;
            }
            set
            {
                // Chart border width is passed through without bounds.
                _chart.BorderWidth =value;
            }
        }

        /// <summary>
        /// Chart backImage
        /// </summary>
        [Description("Gets or sets the background image"),
        Editor(typeof(ImageLocationEditor),typeof(System.Drawing.Design.UITypeEditor)),
        Category("Chart")]
        public System.String ChartBackImage
        {
            get
            {
                // Holds the Templates copy's path after a successful set, or an empty string after
                // a clear.
                return _chart.BackImage;
            }
            set
            {
                // Canceled leaves the chart's background image untouched, matching the title and
                // area image setters.
                if (value == "Canceled")
                {
                    return;
                }
                else
                {
                    // A path that does not name an existing file, including null or empty, clears
                    // the chart image in the else branch.
                    if (File.Exists(value))
                    {
                        // The chart image is copied into the same Templates folder as title and
                        // area images, so all template images sit together.
                        string appPath = Path.Combine(BenchStudioGpu2015.Global.projectDataSet.Project[0].ProjectDirectory, "Templates");
                        string filename = Path.GetFileName(value);
                        if (!Directory.Exists(appPath))
                        {
                            Directory.CreateDirectory(appPath);
                        }
                        // A file of the same name already there is reused rather than overwritten.
                        if (!File.Exists(Path.Combine(appPath, filename)))
                        {
                            File.Copy(value, Path.Combine(appPath, filename), true);
                        }
                        // The chart stores the copied path, not the one the user picked.
                        _chart.BackImage = Path.Combine(appPath, filename);
                    }
                    else
                    {
                        // Clearing removes the image but keeps its alignment, transparent colour
                        // and wrap mode for later use.
                        _chart.BackImage = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Chart backImage alignment
        /// </summary>
        [Description("Gets or sets the alignment of a backgroung image"),
        Category("Chart")]
        public System.Windows.Forms.DataVisualization.Charting.ChartImageAlignmentStyle ChartBackImageAlignment
        {
            get
            {
                return _chart.BackImageAlignment;
            }
            set
            {
                // Alignment, transparent colour and wrap mode only shape how the chart image is
                // drawn and are written straight through.
                _chart.BackImageAlignment = value;
            }
        }

        /// <summary>
        /// Chart backImage transparent color
        /// </summary>
        [Description("Gets or sets the color of a background image that will be drawn as transparent"),
        Category("Chart")]
        public System.Drawing.Color ChartBackImageTransparentColor
        {
            get
            {
                return _chart.BackImageTransparentColor;
            }
            set
            {
                _chart.BackImageTransparentColor = value;
            }
        }

        /// <summary>
        /// Chart backImage wrap mode
        /// </summary>
        [Description("Gets or sets the drawing mode of the background image"),
        Category("Chart")]
        public System.Windows.Forms.DataVisualization.Charting.ChartImageWrapMode ChartBackImageWrapMode
        {
            get
            {
                return _chart.BackImageWrapMode;
            }
            set
            {
                _chart.BackImageWrapMode = value;
            }
        }
        #endregion

        #region Coloumn properties
        /// <summary>
        /// Cylinder drawing style
        /// </summary>
        [Description("Gets or sets the cylinder drawing style"),
        Category("Columns")]
        public virtual bool CylinderDrawingStyle
        {
            get
            {
                // Cylinder style is detected by a substring search for DrawingStyle=Cylinder in
                // the first series' CustomProperties text only.
                return _chart.Series[0].CustomProperties.LastIndexOf("DrawingStyle=Cylinder") >= 0;
            }
            set
            {
                if (value == true)
                {
                    // Appending happens only when the first series lacks the entry, so setting
                    // true twice does not add it twice to that series.
                    if (_chart.Series[0].CustomProperties.LastIndexOf("DrawingStyle=Cylinder") < 0)
                    {
                        foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                        {
                            // Each series gets the entry, with a comma when it already has custom
                            // properties: BarLabelStyle=Right becomes
                            // BarLabelStyle=Right,DrawingStyle=Cylinder.
                            ser.CustomProperties += (ser.CustomProperties.Length > 0 ? ",DrawingStyle=Cylinder" : "DrawingStyle=Cylinder");
                        }
                    }
                }
                if (value == false)
                {
                    // Removal starts only when the first series holds the entry; otherwise every
                    // series is left as it is.
                    if (_chart.Series[0].CustomProperties.LastIndexOf("DrawingStyle=Cylinder") >= 0)
                    {
                        // The new list is built from the first series alone and then copied to all
                        // series.
                        string[] split = _chart.Series[0].CustomProperties.Split(new Char[] { ',' });
                        string cp = string.Empty;
                        foreach (string s in split)
                        {

                            // Trimmed comparison lets an entry written with a leading space match
                            // too; for DrawingStyle=Cylinder, PointWidth=0.8 cp becomes the
                            // untrimmed text after the comma, with its leading space.
                            if (s.Trim() != "DrawingStyle=Cylinder")
                            {
                                cp += cp == "" ? s : "," + s;
                            }
                        }
                        foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                        {
                            // Every series receives the same rebuilt string, so each one ends with
                            // the first series' remaining custom properties.
                            ser.CustomProperties = cp;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Coloumn shadow offset
        /// </summary>
        [Description("Gets or sets the shadow offset, in pixels"),
        Category("Columns")]
        public virtual int ShadowOffset
        {
            get
            {
                // Column getters read the first series and setters write every series, so the
                // chart needs at least one series for reading.
                return _chart.Series[0].ShadowOffset;
            }
            set
            {
                // All series get the same shadow offset, keeping columns from different series
                // alike.
                foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                {
                    ser.ShadowOffset = value;
                }
            }
        }

        /// <summary>
        /// Coloumn shadow color
        /// </summary>
        [Description("Gets or sets the shadow color"),
        Category("Columns")]
        public virtual System.Drawing.Color ShadowColor
        {
            get
            {
                return _chart.Series[0].ShadowColor;
            }
            set
            {
                // Every series receives the shadow colour.
                foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                {
                    ser.ShadowColor = value;
                }
            }
        }

        /// <summary>
        /// Coloumn border color
        /// </summary>
        [Description("Gets or sets the border color of the data point"),
        Category("Columns")]
        public virtual System.Drawing.Color BorderColor
        {
            get
            {
                return _chart.Series[0].BorderColor;
            }
            set
            {
                // Border colour is written to each series; individual data points are not touched
                // here.
                foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                {
                    ser.BorderColor = value;
                }
            }
        }

        /// <summary>
        /// Coloumn border width
        /// </summary>
        [Description("Gets or sets the border with of the datapoint"),
        Category("Columns")]
        public virtual int BorderWidth
        {
            get
            {
                return _chart.Series[0].BorderWidth;
            }
            set
            {
                // The width goes to every series unchecked.
                foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                {
                    ser.BorderWidth = value;
                }
            }
        }

        /// <summary>
        /// Back Secondary Color
        /// </summary>
        [Description("Gets or sets the secondary background color"),
        Category("Columns")]
        public virtual System.Drawing.Color BackSecondaryColor
        {
            get
            {
                return _chart.Series[0].BackSecondaryColor;
            }
            set
            {
                // Secondary colour is applied to all series; it combines with BackGradientStyle
                // below.
                foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                {
                    ser.BackSecondaryColor = value;
                }
            }
        }

        /// <summary>
        /// Back Gradient Style
        /// </summary>
        [Description("Gets or sets the background gradient style"),
        Category("Columns")]
        public virtual System.Windows.Forms.DataVisualization.Charting.GradientStyle BackGradientStyle
        {
            get
            {
                return _chart.Series[0].BackGradientStyle;
            }
            set
            {
                // Each series gets the gradient style, so all columns shade the same way.
                foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                {
                    ser.BackGradientStyle = value;
                }
            }
        }

        /// <summary>
        /// Back Hatch Style
        /// </summary>
        [Description("Gets or sets the hatching style of a chart"),
        Category("Columns")]
        public virtual System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle BackHatchStyle
        {
            get
            {
                return _chart.Series[0].BackHatchStyle;
            }
            set
            {
                // Hatching is written to each series in the chart.
                foreach (System.Windows.Forms.DataVisualization.Charting.Series ser in _chart.Series)
                {
                    ser.BackHatchStyle = value;
                }
            }
        }

        #endregion

        #region Chart3D Properties

        /// <summary>
        /// 3D Enabled
        /// </summary>
        [Description("Gets or sets the flag that specifies 3D appearance a chart area"),
        Category("Chart 3D")]
        public bool Enable3D
        {
            get
            {
                // All 3D settings use the first chart area by index, not the name ChartArea1.
                return _chart.ChartAreas[0].Area3DStyle.Enable3D;
               
            }
            set
            {
                // Only the on/off flag changes; angles, perspective and depths below keep their
                // values whether 3D is on or off.
                _chart.ChartAreas[0].Area3DStyle.Enable3D = value;
            }
        }

        /// <summary>
        /// 3D Inclination
        /// </summary>
        [Description("Gets or sets the angle of rotation around the horizontal axes for 3D chart area"),
        Category("Chart 3D")]
        public int Inclination
        {
            get
            {
                return _chart.ChartAreas[0].Area3DStyle.Inclination;    
            }
            set
            {
                // Values outside -90 to 90 are dropped without error and the area keeps its
                // previous angle; for example 45 is stored, while 120 is ignored and the getter
                // still returns the old angle.
                if(-90 <= value && value <= 90)
                {
                    _chart.ChartAreas[0].Area3DStyle.Inclination = value;
                }
            }
        }

        /// <summary>
        /// 3D LightStyle
        /// </summary>
        [Description("Gets or sets the style of lighting for 3D chart area"),
        Category("Chart 3D")]
        public System.Windows.Forms.DataVisualization.Charting.LightStyle LightSyle
        {
            get
            {
                return _chart.ChartAreas[0].Area3DStyle.LightStyle;
                
            }
            set
            {
                // Light style is written without a check; every enum value is passed through.
                _chart.ChartAreas[0].Area3DStyle.LightStyle = value;
            }
        }

        /// <summary>
        /// 3D perspective value
        /// </summary>
        [Description("Gets or sets the percent of pespective for 3D chart area"),
        Category("Chart 3D")]
        public int Perspective
        {
            get
            {
                return _chart.ChartAreas[0].Area3DStyle.Perspective;
                
            }
            set
            {
                // Only 0 to 100 inclusive is accepted; 150 is ignored and the old perspective
                // remains.
                if(value >= 0 && value <= 100)
                {
                    _chart.ChartAreas[0].Area3DStyle.Perspective = value;
                }
            }
        }

        /// <summary>
        /// 3D PointDepth Value
        /// </summary>
        [Description("Gets or sets the depth of data points displayed in a 3D chart area"),
        Category("Chart 3D")]
        public int PointDepth
        {
            get
            {
                return _chart.ChartAreas[0].Area3DStyle.PointDepth;
                
            }
            set
            {
                // Depths from 0 to 1000 are accepted; anything else is dropped silently, so 1200
                // leaves the previous depth in place.
                if(value >= 0 && value <= 1000)
                {
                    _chart.ChartAreas[0].Area3DStyle.PointDepth = value;
                }
            }
        }

        /// <summary>
        /// 3D PointGapDepth Value
        /// </summary>
        [Description("Gets or sets the didtance between series rows in a 3D chart area"),
        Category("Chart 3D")]
        public int PointGapDepth
        {
            get
            {
                return _chart.ChartAreas[0].Area3DStyle.PointGapDepth;
                
            }
            set
            {
                // Same 0 to 1000 window as PointDepth; out-of-range input is ignored without
                // error.
                if(value >= 0 && value <= 1000)
                {
                    _chart.ChartAreas[0].Area3DStyle.PointGapDepth = value;
                }
            }
        }

        /// <summary>
        /// 3D rotation
        /// </summary>
        [Description("Gets or sets the angle of rotation around the vertical exes for 3D chart area"),
        Category("Chart 3D")]
        public int Rotation
        {
            get
            {
                return _chart.ChartAreas[0].Area3DStyle.Rotation;
                
            }
            set
            {
                // Rotation accepts -180 to 180 inclusive; -200 is ignored and the area keeps its
                // previous rotation.
                if (-180 <= value && value <= 180)
                {
                    _chart.ChartAreas[0].Area3DStyle.Rotation = value;
                }
            }
        }

        /// <summary>
        /// WallWidth
        /// </summary>
        [Description("Gets or sets the width of the walls displayed in a 3D chart area"),
        Category("Chart 3D")]
        public int WallWidth
        {
            get
            {
                return _chart.ChartAreas[0].Area3DStyle.WallWidth;
                
            }
            set
            {
                // Wall width must be 0 to 30; a value such as 40 is dropped and the old width
                // stays.
                if(0<= value && value <= 30)
                {
                    _chart.ChartAreas[0].Area3DStyle.WallWidth = value;
                }
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="chart">the chart</param>
        public TemplateProperties(System.Windows.Forms.DataVisualization.Charting.Chart chart)
        {
            // The chart is stored as given and shared with the caller, so changes made here appear
            // on that chart; every accessor needs it to be non-null and to contain the named
            // titles, legends and areas and at least one series.
            _chart = chart;
        }
        #endregion

    }
}
