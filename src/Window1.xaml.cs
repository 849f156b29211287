#region Using Directives

using System;
using System.Data;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

using System.Xml.Serialization;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading;

using WinForms = System.Windows.Forms;
using Drawing = System.Drawing;

using System.Windows.Interop;
using System.Windows.Threading;

using IxleTec.Entities;
using RootLibrary.WPF.Localization;

using preBeta.AppDater;
using preBeta.AppDater.DataTypes;
#endregion

namespace IxleTec
{
    public partial class Window1 : Window
    {
        #region fields
        /// <summary>
        /// The project shown and edited in the window; every control binds to it.
        /// </summary>
        public static TEazProject eazProject;
        /// <summary>
        /// Second name for the current project, kept for the preview code that reads it.
        /// </summary>
        public static TEazProject weltadexProject
        {
            get { return eazProject; }
        }
        public static string UILanguage = "de";
        /// <summary>
        /// Size of the current display type, horizontal; vertical swaps width and height.
        /// </summary>
        public static int Base_Width = 320;
        public static int Base_Height = 240;
        public static string ExePath = AppDomain.CurrentDomain.BaseDirectory;
        public static string BgImagePath = ExePath + "BgImages\\";
        public static string EbtImagePath = ExePath + "EventImages\\";
        public string ProjectPath = ExePath + "Projects\\";
        /// <summary>
        /// The project files of ProjectPath, shown in lbPreview; FillPreview reloads them.
        /// </summary>
        public ProjectItems PreviewItems { get; } = new ProjectItems();
        public string ProjectPrevBase = ExePath + "Projects";
        public string AutoUpdateUrl = "";
        public static GradientPropsStore GPStore = new GradientPropsStore();
        /// <summary>
        /// Names of the fonts installed on this computer.
        /// </summary>
        public static List<string> XPFonts = new List<string>();
        public static bool animationstate3or4 = false;
        public static bool btnPreviewOpen_was_clicked = false;

        public delegate void FuncDelegate(string TftKey);
        /// <summary>
        /// Called by TFTSizeDialog with the key of the chosen display type and orientation.
        /// </summary>
        public static FuncDelegate SetTypeAndOrientationDelegate;

        private ResourceDictionary dictDE, dictEN, dictDEEMF, dictENEMF, dict, dictEMF;
        #endregion

        #region constructor
        public Window1()
        {
            ReadProgramIniSettings();
            // The folders are needed from the start: the preview lists ProjectPath, pictures are copied
            // into the image folders.
            Directory.CreateDirectory(ProjectPath);
            Directory.CreateDirectory(EbtImagePath);
            Directory.CreateDirectory(BgImagePath);
            UILanguage = Properties.Settings.Default.UILanguage;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(UILanguage);
            XPFonts.AddRange(System.Windows.Media.Fonts.SystemFontFamilies.Select(f => f.Source));
            SetTypeAndOrientationDelegate = SetTypeAndOrientation;
            // The project exists before the controls, as their handlers already run while they load.
            eazProject = EazProject_LoadFromFile(ExePath + "default_TFT_Hor.xml");
            SetEazProjectCurrentState(eazProject, UILanguage);
            InitializeComponent();
            SetTypeAndOrientation("default_TFT_Hor");
            SetLanguageDictionary(UILanguage == "en" ? "en-EN" : "de-DE", UILanguage == "en" ? "en-EN" : "de-DE");
        }

        /// <summary>
        /// Makes p the current project: the window and the preview show it, and the display type and
        /// orientation buttons follow its flags and size.
        /// </summary>
        public void SetCurrentProject(TEazProject p)
        {
            SetBaseSize(p.HasEazTft110, p.HasEazTft210);
            eazProject = p;
            p.ArrowPropWf.PropertyChanged += ArrowPropWf_PropertyChanged;
            ArrowPropWf_PropertyChanged(null, null);
            SetEazProjectCurrentState(p, UILanguage);
            // The arrow buttons show the project's up arrow and its shape before the narrow-arrows
            // check box follows the project and applies the checked shape again.
            rbSelArrowUp.IsChecked = true;
            ShowArrowShape();
            this.DataContext = p;
            MainTFT.DataContext = p;
            rbDisplayResBig.IsChecked = p.HasEazTft110;
            rbDisplayRes45.IsChecked = p.HasEazTft45;
            rbDisplayRes210.IsChecked = p.HasEazTft210;
            rbDisplayResSmall.IsChecked = !(p.HasEazTft110 || p.HasEazTft45 || p.HasEazTft210);
            rbHorizontal.IsChecked = p.Width >= p.Height;
            rbVertical.IsChecked = p.Width < p.Height;
            SetOrientationInEmFunc();
            ShowSlideShow();
            ApplyZoom();
        }

        /// <summary>
        /// New project from the template ExePath + TftKey + ".xml" (defaults when there is none), with
        /// the type and size the key names.
        /// </summary>
        public void SetTypeAndOrientation(string TftKey)
        {
            SetBaseSize(TftKey.Contains("_110_"), TftKey.Contains("_210_"));
            TEazProject p = EazProject_LoadFromFile(ExePath + TftKey + ".xml");
            p.LoadedFromFileName = "";
            p.HasEazTft = TftKey.StartsWith("default_TFT_Hor") || TftKey.StartsWith("default_TFT_Ver");
            p.HasEazTft110 = TftKey.Contains("_110_");
            p.HasEazTft45 = TftKey.Contains("_45_");
            p.HasEazTft210 = TftKey.Contains("_210_");
            p.Width = TftKey.EndsWith("_Ver") ? Base_Height : Base_Width;
            p.Height = TftKey.EndsWith("_Ver") ? Base_Width : Base_Height;
            // The defaults are laid out for 320x240 horizontal; a template is kept as it is.
            if (!File.Exists(ExePath + TftKey + ".xml"))
                p.GridLayout.Scale(p.Width / 320.0, p.Height / 240.0);
            SetCurrentProject(p);
        }

        /// <summary>
        /// Base size of the display type, horizontal: Tft110 800x480, Tft210 800x600, WeltadexTft and
        /// Tft45 320x240.
        /// </summary>
        private static void SetBaseSize(bool Tft110, bool Tft210)
        {
            Base_Width = (Tft110 || Tft210) ? 800 : 320;
            Base_Height = Tft110 ? 480 : (Tft210 ? 600 : 240);
        }

        /// <summary>
        /// Old project files stored grid rows and columns as text; anything that is not a number counts
        /// as 0.
        /// </summary>
        public static int ConvStringToInt(string value)
        {
            double d;
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (int)d : 0;
        }
        #endregion

        #region methods
        public static TEazProject EazProject_LoadFromFile(string FileName)
        {
            animationstate3or4 = false;
            TEazProject p = new TEazProject();
            FileInfo fileInfoObj = new FileInfo(FileName);
            if(fileInfoObj.Exists)
            {
                XmlSerializer xmlDataSerializationObj = new XmlSerializer(typeof(TEazProject));
                using (FileStream fileStrmObj = new FileStream(FileName, FileMode.Open))
                    p = (TEazProject)xmlDataSerializationObj.Deserialize(fileStrmObj);
                p.HasBS = false;
                p.HasBW = false;
                try
                {
                    int versionnumber = Convert.ToInt32(p.VersionInfo.Replace(".", ""));
                    if ((versionnumber == 0) || (versionnumber < 2038))
                    {
                        p.ArrowPropWf_L = (ArrowProps)p.ArrowPropWf.Clone();
                        p.ArrowPropWf_R = (ArrowProps)p.ArrowPropWf.Clone();
                        // The "_L"/"_R" names are only used when a matching resource exists;
                        // otherwise both copies keep the base arrow name.
                        if (Application.Current.TryFindResource(p.ArrowPropWf.ArrowName + "_L") != null)
                        {
                            p.ArrowPropWf_L.ArrowName = p.ArrowPropWf.ArrowName + "_L";
                            p.ArrowPropWf_R.ArrowName = p.ArrowPropWf.ArrowName + "_R";
                        }
                    }
                }
                catch { }

                // "0" marks a file from the previous designer generation; the grid rows and
                // columns it stored as strings are turned into absolute positions and sizes below.
                if (p.VersionInfo == "0")
                {
                    // Example: Height 480 with top 40, comment 60, bottom 20 and special 60 leaves
                    // a floor window 300 high.
                    p.GridLayout.CanFloorWindowHeight = p.Height - (ConvStringToInt(p.GridLayout.Row_Main_Top) + ConvStringToInt(p.GridLayout.Row_Floorcomment) + ConvStringToInt(p.GridLayout.Row_Main_Bottom) + ConvStringToInt(p.GridLayout.Row_Special));
                    p.GridLayout.CanFloorWindowWidth = p.Width - (ConvStringToInt(p.GridLayout.Col_Main_Left) + ConvStringToInt(p.GridLayout.Col_Main_Right));
                    p.GridLayout.CanFloorWindowPosY = ConvStringToInt(p.GridLayout.Row_Main_Top);
                    p.GridLayout.CanFloorWindowPosX = ConvStringToInt(p.GridLayout.Col_Main_Left);

                    p.GridLayout.UcEventTextHeight = ConvStringToInt(p.GridLayout.Row_Special);
                    p.GridLayout.UcEventTextWidth = p.Width;
                    p.GridLayout.UcEventTextPosY = p.Height - ConvStringToInt(p.GridLayout.Row_Special);
                    p.GridLayout.UcEventTextPosX = 0;

                    p.GridLayout.UcEventTextImgHeight = ConvStringToInt(p.GridLayout.Row_Special);
                    p.GridLayout.UcEventTextImgWidth = ConvStringToInt(p.GridLayout.Col_Special_Left);
                    p.GridLayout.UcEventTextImgPosY = 0;
                    p.GridLayout.UcEventTextImgPosX = 1;
                    p.GridLayout.UcEventTextTbHeight = ConvStringToInt(p.GridLayout.Row_Special);
                    p.GridLayout.UcEventTextTbWidth = p.Width - ConvStringToInt(p.GridLayout.Col_Special_Left);
                    p.GridLayout.UcEventTextTbPosY = 0;
                    p.GridLayout.UcEventTextTbPosX = ConvStringToInt(p.GridLayout.Col_Special_Left);
                    
                    p.HasEventBox = true;
                    if (ConvStringToInt(p.GridLayout.Row_Floorcomment) > 0)
                    {
                        p.GridLayout.CanFloorCommentHeight = ConvStringToInt(p.GridLayout.Row_Floorcomment);
                        p.GridLayout.CanFloorCommentWidth = p.Width - (ConvStringToInt(p.GridLayout.Col_Comment_Left) + ConvStringToInt(p.GridLayout.Col_Comment_Right));
                        // The comment strip sits directly below the floor window and its bottom
                        // margin: 40 + 300 + 20 = 360 with the numbers above.
                        p.GridLayout.CanFloorCommentPosY = ConvStringToInt(p.GridLayout.Row_Main_Top) + p.GridLayout.CanFloorWindowHeight + ConvStringToInt(p.GridLayout.Row_Main_Bottom);
                        p.GridLayout.CanFloorCommentPosX = ConvStringToInt(p.GridLayout.Col_Comment_Left);

                        p.HasFbt = true;
                    }

                    p.GridLayout.CanArrowLeftHeight = ConvStringToInt(p.GridLayout.Row_Main);
                    p.GridLayout.CanArrowLeftWidth = ConvStringToInt(p.GridLayout.Col_Main_Left);
                    p.GridLayout.CanArrowLeftPosY = 0;
                    p.GridLayout.CanArrowLeftPosX = 0;

                    p.GridLayout.CanArrowRightHeight = ConvStringToInt(p.GridLayout.Row_Main);
                    // The right arrow takes whatever width the left arrow and floor window leave
                    // over.
                    p.GridLayout.CanArrowRightWidth = p.Width - (p.GridLayout.CanArrowLeftWidth + p.GridLayout.CanFloorWindowWidth);
                    p.GridLayout.CanArrowRightPosY = 0;
                    p.GridLayout.CanArrowRightPosX = p.Width - p.GridLayout.CanArrowRightWidth;

                    p.GridLayout.UcEventFullViewTextTbHeight = ConvStringToInt(p.GridLayout.Row_Special);
                    p.GridLayout.UcEventFullViewTextTbWidth = p.Width - 50;
                    p.GridLayout.UcEventFullViewTextTbPosY = p.Height - ConvStringToInt(p.GridLayout.Row_Special);
                    p.GridLayout.UcEventFullViewTextTbPosX = 50;

                    p.GridLayout.UcEventFullViewTextImgHeight = p.Height - ConvStringToInt(p.GridLayout.Row_Special);
                    p.GridLayout.UcEventFullViewTextImgWidth = p.Width;
                    p.GridLayout.UcEventFullViewTextImgPosY = 0;
                    p.GridLayout.UcEventFullViewTextImgPosX = 0;

                    if (p.HasDestCalls)
                    {
                        p.GridLayout.CanDestCallBoxHeight = ConvStringToInt(p.GridLayout.Row_DestFloor);
                        p.GridLayout.CanDestCallBoxWidth = 320;
                        p.GridLayout.CanDestCallBoxPosX = 0;
                        p.GridLayout.CanDestCallBoxPosY = ConvStringToInt(p.GridLayout.Row_Main);

                        p.GridLayout.CanDestCallViewHeight = ConvStringToInt(p.GridLayout.Row_DestFloor_Middle);
                        p.GridLayout.CanDestCallViewWidth = ConvStringToInt(p.GridLayout.Col_DestFloor_Middle);
                        p.GridLayout.CanDestCallViewPosX = ConvStringToInt(p.GridLayout.Col_DestFloor_Left);
                        p.GridLayout.CanDestCallViewPosY = ConvStringToInt(p.GridLayout.Row_DestFloor) - ConvStringToInt(p.GridLayout.Row_DestFloor_Middle);
                    }

                    p.DateTimeProp.Time_FixMarginLeft = p.DateTimeProp.Date_FixMarginLeft + 340;
                }
                // This parse is not guarded, so a VersionInfo that is not a number after removing
                // dots makes the whole load throw.
                int versionnumber2 = Convert.ToInt32(p.VersionInfo.Replace(".", ""));
                // Only files strictly between 2016 and 2029 that are not for the EazTft or
                // EazTft45 targets are adjusted here.
                if ( (versionnumber2 < 2029) && (versionnumber2 > 2016) && ((!p.HasEazTft) && (!p.HasEazTft45)))
                {
                    for (int i = 0; i < p.EBT.Count; i++)
                    {
                        if ((p.EBT[i].Id == 18) && p.EBT[i].TopPosition) // 18 PleaseSpeak
                        {
                            p.EBT[i].TopPosition = false; // ohne Bildungssupport
                        }
                        if ((p.EBT[i].Id == 19) && p.EBT[i].TopPosition) // 19 Please Wait
                        {
                            p.EBT[i].TopPosition = false; // ohne Bildungssupport
                        }
                    }
                    if (p.HasEazTft110)
                    {
                        p.GridLayout.CanBSHeight = 200;
                        p.GridLayout.CanBSWidth = 200;
                        p.GridLayout.CanBWHeight = 200;
                        p.GridLayout.CanBWWidth = 200;
                        // A landscape screen places the two boxes side by side on one row; a
                        // portrait screen stacks them lower and further in.
                        if (p.Height < p.Width)
                        {
                            p.GridLayout.CanBSPosY = 40;
                            p.GridLayout.CanBSPosX = 200;
                            p.GridLayout.CanBWPosY = 40;
                            p.GridLayout.CanBWPosX = 400;
                        }
                        else
                        {
                            p.GridLayout.CanBSPosY = 200;
                            p.GridLayout.CanBSPosX = 40;
                            p.GridLayout.CanBWPosY = 200;
                            p.GridLayout.CanBWPosX = 240;
                        }
                    }
                    if (p.HasEazTft210)
                    {
                        p.GridLayout.CanBSHeight = 200;
                        p.GridLayout.CanBSWidth = 200;
                        p.GridLayout.CanBWHeight = 200;
                        p.GridLayout.CanBWWidth = 200;
                        if (p.Height < p.Width)
                        {
                            p.GridLayout.CanBSPosY = 100;
                            p.GridLayout.CanBSPosX = 200;
                            p.GridLayout.CanBWPosY = 100;
                            p.GridLayout.CanBWPosX = 400;
                        }
                        else
                        {
                            p.GridLayout.CanBSPosY = 200;
                            p.GridLayout.CanBSPosX = 100;
                            p.GridLayout.CanBWPosY = 200;
                            p.GridLayout.CanBWPosX = 300;
                        }
                    }
                }

                p.LoadedFromFileName = FileName;
                // A speed of zero is raised to 1 so that a stored zero never leaves the value at
                // zero.
                if (p.GridLayout.SlSpeed == 0)
                {
                    p.GridLayout.SlSpeed = 1;
                }

                p.DestCallProp.BackgroundHeader.StrokeWidth = 0;

                // Embedded image data is written back to disk only when the file is missing, so an
                // existing image on disk is never overwritten.
                if (p.BgPictureData != string.Empty && p.BgImage != string.Empty)
                {
                    try
                    {
                        FileInfo fileInf = new FileInfo(BgImagePath + p.BgImage);
                        // The image name comes from the project file; the write is only done when
                        // the resolved path stays inside the configured image folder.
                        if (!fileInf.Exists && IsInsideFolder(BgImagePath, fileInf.FullName))
                        {
                            byte[] imgData = Convert.FromBase64String(p.BgPictureData);
                            FileStream fileStream = fileInf.OpenWrite();
                            fileStream.Write(imgData, 0, imgData.Length);
                            fileStream.Close();
                        }
                    }
                    catch { }
                }

                foreach (EventBasedText ebt in p.EBT)
                {

                    if (ebt.ImagePictureData != string.Empty && ebt.Image != string.Empty)
                    {
                        try
                        {
                            FileInfo fileInf = new FileInfo(EbtImagePath + ebt.Image);
                            if (!fileInf.Exists && IsInsideFolder(EbtImagePath, fileInf.FullName))
                            {
                                byte[] imgData = Convert.FromBase64String(ebt.ImagePictureData);
                                FileStream fileStream = fileInf.OpenWrite();
                                fileStream.Write(imgData, 0, imgData.Length);
                                fileStream.Close();
                            }
                        }
                        catch { }
                    }
                    // Older files have no value here: every event is used inside except 13, and
                    // outside except 8 and 9, matching the defaults for new projects.
                    if (ebt.UseInside == null)
                    {
                        ebt.UseInside = ebt.Id != 13;
                    }
                    if (ebt.UseOutside == null)
                    {
                        ebt.UseOutside = !(ebt.Id == 8 || ebt.Id == 9);
                    }
                }

                bool has_id20 = false;
                bool has_id18 = false;
                bool has_id19 = false;
                bool has_no_LON_Arrow = false;
                bool has_Emergency_Light = false;
                // The loop stops at index 1, so entry 0 is never checked or removed; walking
                // backwards keeps RemoveAt from shifting entries that are still to be visited.
                for (int j = p.EBT.Count - 1; j > 0; j--)
                {
                    switch(p.EBT[j].Id)
                    {
                        case  3:
                        case  4:
                        case  5:
                        // Events 3, 4, 5 and 14 are removed from loaded projects.
                        case 14: // Brandfallsteuerung wird entfernt
                            {
                                p.EBT.RemoveAt(j);
                          break;
                            }
                        case 20: // FST-Message im Nachrüstsatz
                            {
                                has_id20 = true;
                              break;
                            }
                        case 18: //Please Speak
                            {
                                has_id18 = true;
                              break;
                            }
                        case 19: //Please Wait
                            {
                                has_id19 = true;
                              break;
                            }
                        case 22: //Emergency Light
                            {
                                has_Emergency_Light = true;
                                break;
                            }
                        case 25: //No-LON Arrow
                            {
                                has_no_LON_Arrow = true;
                                break;
                            }
                    }
                }
                // On an 800-wide base the default font sizes are scaled by 2.5, so 30 becomes 75
                // and 25 becomes 62.5.
                double vBase = Base_Width == 800 ? 2.5 : 1;
                if (!has_id20)
                {
                    p.EBT.Add(new EventBasedText(20, "FST-Message", "Messagetext (30 Zeichen) ABCDE", "Messagetext (30 Character) ABC", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", true, true));
                    // Adding the missing FST message also renames entry 1 to Service, whatever
                    // event entry 1 holds.
                    if (p.EBT.Count >= 2)
                    {
                        p.EBT[1].Description = "Service";
                        p.EBT[1].Text1 = "      Wartung";
                        p.EBT[1].Text2 = "     Service";
                    }
                }
                if (!has_no_LON_Arrow)
                {
                        p.EBT.Add(new EventBasedText(25, "No-LON Arrow", "Messagetext (30 Zeichen) ABCDE", "Messagetext (30 Character) ABC", "WhiteSmoke", "Black", "Arial", 25 * vBase, "", true, true));
                }
                if (!has_id18)
                {
                    p.EBT.Add(new EventBasedText(18, "Please Speak", "Bitte Sprechen", "Please Speak", "Navy", "WhiteSmoke", "Arial", 25 * vBase, "", true, true));
                }
                if (!has_id19)
                {
                    p.EBT.Add(new EventBasedText(19, "Please Wait", "Bitte Warten", "Please Wait", "Navy", "WhiteSmoke", "Arial", 25 * vBase, "", true, true));
                }
                if (!has_Emergency_Light)
                {
                    p.EBT.Add(new EventBasedText(22, "Emergency Light", "Notlicht", "Emergency Light", "Navy", "WhiteSmoke", "Arial", 25 * vBase, "", true, true));
                }

                //reorder according to Id
                ObservableCollection<EventBasedText> sorted = new ObservableCollection<EventBasedText>(p.EBT.OrderBy(ebts => ebts));

                int index = 0;

                foreach (EventBasedText b in sorted)
                {
                    // The sorted items are written back by index into the same collection so that
                    // bindings to p.EBT keep the same instance; sorting relies on EventBasedText
                    // being comparable.
                    p.EBT[index] = sorted[index];
                    index++;
                }
            }
            else
            {
                //New project with default values
                p = new TEazProject();
                p.LoadedFromFileName = "";
                double vBase = Base_Width == 800 ? 2.5 : 1;

                p.DestCallProp.BackgroundHeader.StrokeWidth = 0;
                p.DestCallProp.BackgroundHeaderText = "         These floors beeing served:";
                p.DestCallProp.BackgroundHeader.FntSize = 14;
                p.DestCallProp.BackgroundColor = "PeachPuff";
                p.DestCallProp.HasBackground = false;

                p.EBT.Clear();
                p.EBT.Add(new EventBasedText(0, "Normal", "", "", "Transparent", "MidnightBlue", "Arial", 30 * vBase, "", true, true));
                p.EBT.Add(new EventBasedText(1, "Service", "Wartung", "Service", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "exclamation_yellow.png", true, true));
                p.EBT.Add(new EventBasedText(2, "Emergency-Stop", "Nothalt", "Emergency-Stop", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "exclamation_red.png", true, true));
                p.EBT.Add(new EventBasedText(6, "Fire", "Feuer", "Fire", "Crimson", "Snow", "Arial", 30 * vBase, "", true, true));
                p.EBT.Add(new EventBasedText(7, "Fire Brigade", "Feuerwehrfahrt", "Fire Brigade", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", true, true));
                p.EBT.Add(new EventBasedText(8, "Overloaded", "Überlast", "Overloaded", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", true, false));
                p.EBT.Add(new EventBasedText(9, "Full-Load", "Voll-Last", "Full Load", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", true, false));
                p.EBT.Add(new EventBasedText(10, "Remote-Off", "Fernabschaltung", "Remote-Off", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", true, true));
                p.EBT.Add(new EventBasedText(11, "Car-Prio", "Innenpriorität", "Car-Priority", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", true, true));
                p.EBT.Add(new EventBasedText(12, "Landing-Prio", "Aussenpriorität", "Landing-Prio", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", true, true));
                // Landing-Off is the only default that is not used inside; Overloaded and
                // Full-Load are the only ones not used outside.
                p.EBT.Add(new EventBasedText(13, "Landing-Off", "Keine Aussenrufe", "No Landing-Calls", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", false, true));
                p.EBT.Add(new EventBasedText(15, "Evacuation", "Evakuierung", "Evacuation", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", true, true));
                p.EBT.Add(new EventBasedText(18, "Please Speak", "Bitte Sprechen", "Please Speak", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", true, true));
                p.EBT.Add(new EventBasedText(19, "Please Wait", "Bitte Warten", "Please Wait", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", true, true));
                p.EBT.Add(new EventBasedText(20, "FST-Message", "Beispieltext ABCDEFGHIJKLMNOPQ", "Sample-Text ABCDEFGHIJKLMNOPQR", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", true, true));
                p.EBT.Add(new EventBasedText(22, "Emergency Light", "Notlicht", "Emergency Light", "Khaki", "MidnightBlue", "Arial", 30 * vBase, "", true, true));
                p.EBT.Add(new EventBasedText(25, "No-LON Arrow", "Beispieltext deutsch", "Sample-Text english", "Khaki", "Yellow", "Arial", 30 * vBase, "", true, true));

                p.FloorTextTxtProps.FntSize = (int)(100 * vBase);
                p.FloorTextTxtProps.StrokeGradient.Color1 = "Indigo";

                p.FloorComment.StrokeGradient.Color1 = "Indigo";
                p.FloorComment.FillGradient.Color1 = "Gold";
                p.FloorComment.StrokeWidth = 1;
                p.FloorComment.FntSize = (int)(25 * vBase);

                p.ArrowPropUp.StrokeGradient.Color1 = "Indigo";
                p.ArrowPropUp.StrokeWidth = 2;

                p.ArrowPropDn.StrokeGradient.Color1 = "Indigo";
                p.ArrowPropDn.StrokeWidth = 2;
                p.ArrowPropDn.IsRotated = true;

                p.ArrowPropWf.StrokeGradient.Color1 = "Indigo";
                p.ArrowPropWf.ArrowName = "Arrow5_Up";
                p.ArrowPropWf.StrokeWidth = 2;
                p.ArrowPropWf.ArrowPos = TArrowPos.FullArea;

                p.ArrowPropWf_L.StrokeGradient.Color1 = "Indigo";
                p.ArrowPropWf_L.ArrowName = "Arrow5_Up_L";
                p.ArrowPropWf_L.StrokeWidth = 2;
                p.ArrowPropWf_L.ArrowPos = TArrowPos.FullArea;

                p.ArrowPropWf_R.StrokeGradient.Color1 = "Indigo";
                p.ArrowPropWf_R.ArrowName = "Arrow5_Up_R";
                p.ArrowPropWf_R.StrokeWidth = 2;
                p.ArrowPropWf_R.ArrowPos = TArrowPos.FullArea;

                p.ArrowPropWfUp.StrokeGradient.Color1 = "Indigo";
                p.ArrowPropWfUp.ArrowName = "Arrow5_Up";
                p.ArrowPropWfUp.StrokeWidth = 2;
                p.ArrowPropWfUp.ArrowPos = TArrowPos.FullArea;

                p.ArrowPropWfDn.StrokeGradient.Color1 = "Indigo";
                p.ArrowPropWfDn.ArrowName = "Arrow5_Up";
                p.ArrowPropWfDn.StrokeWidth = 2;
                p.ArrowPropWfDn.ArrowPos = TArrowPos.FullArea;
            }

            // Up and down arrows may never be placed over the full area; this is set for both
            // loaded and new projects.
            p.ArrowPropUp.DeniedPositions = new TArrowPos[] { TArrowPos.FullArea };
            p.ArrowPropDn.DeniedPositions = new TArrowPos[] { TArrowPos.FullArea };

            // The notice is shown once per click of the preview-open button, and the flag is
            // cleared so later loads stay quiet.
            if (p.VersionInfo == "0")
            {
                //wenn das File von der Vor-Version ist
                if (btnPreviewOpen_was_clicked)
                {
                    MessageBox.Show("Dieses Projekt wurde für die neue Version des EAZ-Designers konvertiert! \nBitte überprüfen Sie das Design!\nSpeichern Sie das Projekt unter einen neuen Namen ab, oder überschreiben Sie das alte Desgn in dem Sie sofort speichern.\nSollten Sie nicht speichern wird diese Projekt beim erneuten Aufruf wieder konvertiert.", "Projekt wurde konvertiert");
                    btnPreviewOpen_was_clicked = false;
                }
            }
            return p;
        }
        /// <summary>
        /// Appending "_" before taking the directory name makes "C:\img" and "C:\img\" resolve to
        /// the same root; the trailing separator stops "C:\img2" from matching "C:\img".
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string fullName)
        {
            string root = Path.GetDirectoryName(Path.GetFullPath((baseFolder ?? string.Empty) + "_"));
            string separator = Path.DirectorySeparatorChar.ToString();
            if (!root.EndsWith(separator)) root += separator;
            return fullName.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// p.EBT must not be empty, since its first entry is read without a check.
        /// </summary>
        public static void SetEazProjectCurrentState(TEazProject p, string UILanguage)
        {
            //Current States
            p.State.CurrentArrow = p.ArrowPropUp;//arrow when opening project
            p.State.CurrentEbt = p.EBT[0];
            if (p.FBT.Count > 0) p.State.CurrentCommentText = p.FBT[0].Text;

            // Sample floor labels for the preview follow the UI language: "E" and "G" in German,
            // "G" and "F" otherwise.
            p.State.CurrentFloorText1 = UILanguage == "de" ? "E" : "G";
            p.State.CurrentFloorText2 = UILanguage == "de" ? "G" : "F";
        }
        public static string VersionNumber()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
        private void AutoUpdate()
        {
            CultureInfo cinf = Thread.CurrentThread.CurrentCulture;
            // The culture is switched to German for the update check and restored afterwards; if
            // the check throws, it is not restored.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
            SelfUpdate sUpdate = new SelfUpdate();
            if (UILanguage == "de")
            {
                sUpdate.Lang = preBeta.AppDater.DataTypes.Language.German;
            }
            else
            {
                sUpdate.Lang = preBeta.AppDater.DataTypes.Language.English;
            }
            sUpdate.UpdateWebSite = AutoUpdateUrl;
            sUpdate.Config.VersionNumber = VersionNumber();

            UpdateCheckResult result = sUpdate.Check();

            if (result.Result == ResultType.NewVersionDetected)
            {
                sUpdate.DeletePreviousVersion = true;
                string strMsg;
                if (UILanguage == "de")
                {
                    strMsg = "Update verfügbar\r\nNeue Version: " + result.NewVersion + "\r\nBeschreibung: " + result.Description + "\r\n\r\nMöchten Sie das Update durchführen ?";
                }
                else
                {
                    strMsg = "Update available\r\nNew Version : " + result.NewVersion + "\r\nDescription : " + result.Description + "\r\n\r\nDo you want to update now ?";
                }

                if (MessageBox.Show(this,
                     strMsg, "Information", MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.Yes)
                {
                    sUpdate.DeletePreviousVersion = true;

                    sUpdate.DoUpdate();
                    // The application shuts down straight after starting the update.
                    Application.Current.Shutdown();
                }
            }
            Thread.CurrentThread.CurrentCulture = cinf;
        }
        public void ReadProgramIniSettings()
        {
            string iniValue = "";
            try
            {
                // Each setting is applied only when present and non-empty, so a missing ini file
                // or key keeps the existing defaults; any error is ignored.
                Ini.IniFile ini = new Ini.IniFile(ExePath + "IxleTec.ini");
                iniValue = ini.IniReadValue("PATH", "PROJECTPATH");
                if (iniValue != string.Empty)
                {
                    if (!iniValue.EndsWith("\\")) iniValue = iniValue + "\\";
                    ProjectPath = iniValue;
                    // ProjectPrevBase is the project path without its trailing backslash.
                    ProjectPrevBase = iniValue.Substring(0, iniValue.Length-1);
                }
                iniValue = ini.IniReadValue("PATH", "EVENT_IMAGES");
                if (iniValue != string.Empty)
                {
                    if (!iniValue.EndsWith("\\")) iniValue = iniValue + "\\";
                    EbtImagePath = iniValue;
                }
                iniValue = ini.IniReadValue("PATH", "BG_IMAGES");
                if (iniValue != string.Empty)
                {
                    if (!iniValue.EndsWith("\\")) iniValue = iniValue + "\\";
                    BgImagePath = iniValue;
                }

                iniValue = ini.IniReadValue("AUTOUPDATE", "URL");
                if (iniValue != string.Empty)
                {
                    AutoUpdateUrl = iniValue;
                }
            }
            catch { }
        }
        public void SetLanguageDictionary(string sprache, string spracheEMF)
        {
            dictDE = new ResourceDictionary();
            dictEN = new ResourceDictionary();
            dictDE.Source =
            new Uri("..\\Resources\\DictionaryDE.xaml", UriKind.Relative);
            dictEN.Source =
            new Uri("..\\Resources\\DictionaryEN.xaml", UriKind.Relative);

            dictDEEMF = new ResourceDictionary();
            dictENEMF = new ResourceDictionary();
            dictDEEMF.Source =
            new Uri("..\\Resources\\DictionaryEMFunctionsDE.xaml", UriKind.Relative);
            dictENEMF.Source =
            new Uri("..\\Resources\\DictionaryEMFunctionsEN.xaml", UriKind.Relative);

            // Any language other than "en-EN" falls back to German.
            switch (sprache)
            {
                case "en-EN":
                    dict = dictEN;
                    break;
                case "de-DE":
                    dict = dictDE;
                    break;
                default:
                    dict = dictDE;
                    break;
            }
            // The safety advice is set as a primary line with its other-language counterpart; an
            // unknown language only selects the German dictionary and leaves the existing advice
            // unchanged.
            switch (spracheEMF)
            {
                case "en-EN":
                    dictEMF = dictENEMF;
                    eazProject.SecurityAdvice_1 = "keep calm";
                    eazProject.SecurityAdvice_1a = "Bitte Ruhe bewahren";
                    eazProject.SecurityAdvice_2 = "push alarm Button for 3 secs.";
                    eazProject.SecurityAdvice_2a = "Notruftaste mind. 3 Sekunden drücken";
                    break;
                case "de-DE":
                    dictEMF = dictDEEMF;
                    eazProject.SecurityAdvice_1 = "Bitte Ruhe bewahren";
                    eazProject.SecurityAdvice_1a = "keep calm";
                    eazProject.SecurityAdvice_2 = "Notruftaste mind. 3 Sekunden drücken";
                    eazProject.SecurityAdvice_2a = "push alarm Button for 3 secs.";
                    break;
                default:
                    dictEMF = dictDEEMF;
                    break;
            }
            try
            {
                // The old dictionaries are cleared first so that resources from the previous
                // language do not stay merged alongside the new ones.
                this.Resources.MergedDictionaries.Clear();
                this.Resources.MergedDictionaries.Add(dict);
                this.Resources.MergedDictionaries.Add(dictEMF);
            }
            catch { }
        }
        #endregion

        #region Start und Sprache
        private void Window_1_Loaded(object sender, RoutedEventArgs e)
        {
            ((App)Application.Current).splash.Close();
            // The splash was the first window and so the main window; closing it leaves none, and
            // MessageBox.Show(Application.Current.MainWindow, ...) would throw.
            Application.Current.MainWindow = this;
            if (AutoUpdateUrl != string.Empty)
            {
                AutoUpdate();
            }
            FillPreview();
        }

        /// <summary>
        /// The setting follows the combo box through its binding; texts in code follow the UI culture.
        /// </summary>
        private void cbUILanguage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UILanguage = (string)cbUILanguage.SelectedValue;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(UILanguage);
            string sprache = UILanguage == "en" ? "en-EN" : "de-DE";
            SetLanguageDictionary(sprache, sprache);
        }
        #endregion

        #region Projekt neu, öffnen, speichern
        /// <summary>
        /// The dialog hands the chosen type and orientation to SetTypeAndOrientation.
        /// </summary>
        private void btnNewProject_Click(object sender, RoutedEventArgs e)
        {
            TFTSizeDialog tftSizeDialog = new TFTSizeDialog();
            tftSizeDialog.Owner = this;
            tftSizeDialog.ShowDialog();
        }

        private void btnOpenProject_Click(object sender, RoutedEventArgs e)
        {
            WinForms.OpenFileDialog openFileDialog = new WinForms.OpenFileDialog();
            openFileDialog.InitialDirectory = ProjectPath;
            openFileDialog.Filter = "Projekt (*.xml)|*.xml";
            if (openFileDialog.ShowDialog() == WinForms.DialogResult.OK)
            {
                SetCurrentProject(EazProject_LoadFromFile(openFileDialog.FileName));
            }
        }

        /// <summary>
        /// Speichern unter
        /// </summary>
        private void btnSaveProject_Click(object sender, RoutedEventArgs e)
        {
            WinForms.SaveFileDialog saveFileDialog = new WinForms.SaveFileDialog();
            saveFileDialog.InitialDirectory = ProjectPath;
            saveFileDialog.Filter = "Projekt (*.xml)|*.xml";
            if (saveFileDialog.ShowDialog() == WinForms.DialogResult.OK)
            {
                EazProject_SaveToFile(eazProject, saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// A project that has no file yet is saved as a new one.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (eazProject.LoadedFromFileName == string.Empty)
            {
                btnSaveProject_Click(sender, e);
            }
            else
            {
                EazProject_SaveToFile(eazProject, eazProject.LoadedFromFileName);
            }
        }

        /// <summary>
        /// The pictures the project names go into the file as Base64, so that EazProject_LoadFromFile
        /// can write them back on a computer that lacks them.
        /// </summary>
        public static void EazProject_SaveToFile(TEazProject p, string FileName)
        {
            p.VersionInfo = VersionNumber();
            if (File.Exists(BgImagePath + p.BgImage))
            {
                p.BgPictureData = Convert.ToBase64String(File.ReadAllBytes(BgImagePath + p.BgImage));
            }
            foreach (EventBasedText ebt in p.EBT)
            {
                if (File.Exists(EbtImagePath + ebt.Image))
                {
                    ebt.ImagePictureData = Convert.ToBase64String(File.ReadAllBytes(EbtImagePath + ebt.Image));
                }
            }
            XmlSerializer xmlDataSerializationObj = new XmlSerializer(typeof(TEazProject));
            using (FileStream fileStrmObj = new FileStream(FileName, FileMode.Create))
            {
                xmlDataSerializationObj.Serialize(fileStrmObj, p);
            }
            p.LoadedFromFileName = FileName;
        }
        #endregion

        #region Vorschau
        /// <summary>
        /// Shows ProjectPath and reloads the preview list from it; assigning the path to PreviewItems
        /// again is the reload. The Collection does not notify lbPreview, hence the Refresh.
        /// </summary>
        private void FillPreview()
        {
            tbProjectPath.Text = ProjectPath;
            PreviewItems.ProjectPath = ProjectPath;
            lbPreview.Items.Refresh();
        }

        private void comboPreviewPaths_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ProjectPath = (string)comboPreviewPaths.SelectedItem;
            FillPreview();
        }

        private void _btnSelectProjectPath_Click(object sender, RoutedEventArgs e)
        {
            WinForms.FolderBrowserDialog dlg = new WinForms.FolderBrowserDialog();
            dlg.SelectedPath = ProjectPath;
            if (dlg.ShowDialog() == WinForms.DialogResult.OK)
            {
                string path = dlg.SelectedPath;
                if (!path.EndsWith("\\")) path = path + "\\";
                ProjectPath = path;
                if (!comboPreviewPaths.Items.Contains(path)) comboPreviewPaths.Items.Add(path);
                FillPreview();
            }
        }

        /// <summary>
        /// The binding has already written the chosen size to the previewsize setting. It also selects
        /// the stored size while the window is built; the list is first filled in Window_1_Loaded.
        /// </summary>
        private void cbPreviewSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (IsLoaded) FillPreview();
        }

        private void btnRefreshPreview_Click(object sender, RoutedEventArgs e)
        {
            FillPreview();
        }

        /// <summary>
        /// Opens the file of the item whose button was clicked; the flag lets the load show its
        /// conversion notice for a file of the previous version, and is cleared after the load so
        /// that later loads stay quiet.
        /// </summary>
        private void btnPreviewOpen_Click(object sender, RoutedEventArgs e)
        {
            TEazProject item = (TEazProject)((FrameworkElement)sender).DataContext;
            btnPreviewOpen_was_clicked = true;
            TEazProject p = EazProject_LoadFromFile(ProjectPath + item.LoadedFromFileName);
            btnPreviewOpen_was_clicked = false;
            SetCurrentProject(p);
            TabItemDisplay.IsSelected = true;
        }
        #endregion

        #region Anzeige: Typ, Ausrichtung, Größe, Layout
        /// <summary>
        /// Zoom of the preview box: 1, 1.5 or 2 times the project's size.
        /// </summary>
        private void rBSize_Checked(object sender, RoutedEventArgs e)
        {
            ApplyZoom();
        }

        /// <summary>
        /// The checked zoom for the project's current size; before a zoom is chosen the preview box
        /// fills its space.
        /// </summary>
        private void ApplyZoom()
        {
            double zoom = rBSize3.IsChecked == true ? 2 : (rBSize2.IsChecked == true ? 1.5 : (rBSize1.IsChecked == true ? 1 : 0));
            if (zoom == 0)
                return;
            vbEaz.Width = eazProject.Width * zoom;
            vbEaz.Height = eazProject.Height * zoom;
        }

        /// <summary>
        /// Display type: Small = WeltadexTft, Big = Tft110, 45 = Tft45, 210 = Tft210. SetCurrentProject
        /// checks the button of the project's own type, which changes nothing; another type sets the
        /// flags, the base size, the size in the current orientation and scales the areas.
        /// </summary>
        private void rbDisplayRes_Checked(object sender, RoutedEventArgs e)
        {
            string tftNew = sender == rbDisplayResBig ? "Tft110" : (sender == rbDisplayRes45 ? "Tft45" : (sender == rbDisplayRes210 ? "Tft210" : "WeltadexTft"));
            string tftOld = eazProject.HasEazTft110 ? "Tft110" : (eazProject.HasEazTft45 ? "Tft45" : (eazProject.HasEazTft210 ? "Tft210" : "WeltadexTft"));
            _lblTFTType.Content = tftNew;
            if (tftNew == tftOld)
                return;

            bool vertical = eazProject.Width < eazProject.Height;
            eazProject.GridLayout.ScaleToTft(tftOld, tftNew, vertical);
            eazProject.HasEazTft = tftNew == "WeltadexTft";
            eazProject.HasEazTft110 = tftNew == "Tft110";
            eazProject.HasEazTft45 = tftNew == "Tft45";
            eazProject.HasEazTft210 = tftNew == "Tft210";
            SetBaseSize(tftNew == "Tft110", tftNew == "Tft210");
            eazProject.Width = vertical ? Base_Height : Base_Width;
            eazProject.Height = vertical ? Base_Width : Base_Height;
            SetOrientationInEmFunc();
            ApplyZoom();
        }

        /// <summary>
        /// Already horizontal (as SetCurrentProject checks it): nothing changes.
        /// </summary>
        private void rbHorizontal_Checked(object sender, RoutedEventArgs e)
        {
            if (eazProject.Width >= eazProject.Height)
                return;
            eazProject.Width = Base_Width;
            eazProject.Height = Base_Height;
            ApplyZoom();
        }

        private void rbHorizontal_Click(object sender, RoutedEventArgs e)
        {
            SetOrientationInEmFunc();
            this.UpdateLayout();
            MainTFT.SetControls();
        }

        private void rbVertical_Checked(object sender, RoutedEventArgs e)
        {
            if (eazProject.Width < eazProject.Height)
                return;
            eazProject.Width = Base_Height;
            eazProject.Height = Base_Width;
            ApplyZoom();
        }

        private void rbVertical_Click(object sender, RoutedEventArgs e)
        {
            SetOrientationInEmFunc();
            this.UpdateLayout();
            MainTFT.SetControls();
        }

        /// <summary>
        /// Checked: the area cc takes the style TemplateStyleOn (move and resize thumbs) and its
        /// canShowPos canvas (null where the area has none) shows its position and size; unchecked:
        /// both back.
        /// </summary>
        private void ShowLayout(object sender, ContentControl cc, Canvas canShowPos)
        {
            bool on = ((CheckBox)sender).IsChecked == true;
            cc.Style = on ? (Style)FindResource("TemplateStyleOn") : null;
            if (canShowPos == null)
                return;

            foreach (TextBlock old in canShowPos.Children.OfType<TextBlock>().ToList())
                canShowPos.Children.Remove(old);
            if (on)
            {
                TextBlock tbPos = new TextBlock();
                tbPos.SetBinding(Canvas.LeftProperty, new System.Windows.Data.Binding() { Source = cc, Path = new PropertyPath(Canvas.LeftProperty) });
                tbPos.SetBinding(Canvas.TopProperty, new System.Windows.Data.Binding() { Source = cc, Path = new PropertyPath(Canvas.TopProperty) });
                DependencyProperty[] props = { Canvas.LeftProperty, Canvas.TopProperty, FrameworkElement.WidthProperty, FrameworkElement.HeightProperty };
                string[] labels = { "PosX", "PosY", "Width", "Height" };
                for (int i = 0; i < props.Length; i++)
                {
                    System.Windows.Documents.Run r = new System.Windows.Documents.Run();
                    r.SetBinding(System.Windows.Documents.Run.TextProperty, new System.Windows.Data.Binding() { Source = cc, Path = new PropertyPath(props[i]), Mode = System.Windows.Data.BindingMode.OneWay, Converter = new Converters.DoubleToSubStringPlusStringConverter(), ConverterParameter = labels[i] });
                    tbPos.Inlines.Add(r);
                    tbPos.Inlines.Add(" ");
                }
                canShowPos.Children.Add(tbPos);
            }
        }

        private void _cbArrowLeftShowLayout_Click(object sender, RoutedEventArgs e)
        {
            ShowLayout(sender, MainTFT._ucLeft, MainTFT._canArrowLeftTbShowPos);
        }

        private void _cbArrowRightShowLayout_Click(object sender, RoutedEventArgs e)
        {
            ShowLayout(sender, MainTFT._ucRight, MainTFT._canArrowRightTbShowPos);
        }

        private void _cbWfArrowShowLayout_Click(object sender, RoutedEventArgs e)
        {
            ShowLayout(sender, MainTFT._ucArrowWf, MainTFT._canArrowWfTbShowPos);
        }

        private void _cbFloorShowLayout_Click(object sender, RoutedEventArgs e)
        {
            ShowLayout(sender, MainTFT._ucDesignation, null);
        }

        private void _cbFloorTextShowLayout_Click(object sender, RoutedEventArgs e)
        {
            ShowLayout(sender, MainTFT._ucFloorText, MainTFT._canFloorCommentTbShowPos);
        }

        /// <summary>
        /// The box and the list of called floors in it.
        /// </summary>
        private void _cbDestCallBoxShowLayout_Click(object sender, RoutedEventArgs e)
        {
            ShowLayout(sender, MainTFT._ucCanDestCallBox, MainTFT._canDestCallBoxShowPos);
            ShowLayout(sender, MainTFT._ucCanDestCallView, MainTFT._canDestCallViewShowPos);
        }

        private void _cbEventBasedTextShowLayout_Click(object sender, RoutedEventArgs e)
        {
            ShowLayout(sender, MainTFT._ucEventText, MainTFT._canEventTbShowPosNew);
        }

        private void _cbEventEBTShowLayoutPic_Click(object sender, RoutedEventArgs e)
        {
            ShowLayout(sender, MainTFT._eventBox._ccEventTbShowImgPos, MainTFT._eventBox._canEventTbShowImgPos);
        }

        private void _cbEventEBTShowLayoutText_Click(object sender, RoutedEventArgs e)
        {
            ShowLayout(sender, MainTFT._eventBox._ccEventTbShowTbPo, MainTFT._eventBox._canEventTbShowTbPos);
        }

        private void _cbSlideShowShowLayout_Click(object sender, RoutedEventArgs e)
        {
            ShowLayout(sender, MainTFT._ucSlideShow, null);
        }

        private void _cbBWShowLayout_Click(object sender, RoutedEventArgs e)
        {
            ShowLayout(sender, MainTFT.EMFunc.ccBW, MainTFT.EMFunc._canBWShowPos);
        }

        private void _cbBSShowLayout_Click(object sender, RoutedEventArgs e)
        {
            ShowLayout(sender, MainTFT.EMFunc.ccBS, MainTFT.EMFunc._canBSShowPos);
        }
        #endregion

        #region Etagentexte, Zielrufe
        /// <summary>
        /// Often used floor names for the test slider sliderTxt_OftenUsed (its Maximum is the last index).
        /// </summary>
        private static readonly string[] OftenUsedFloorTexts = { "E", "EG", "U", "UG", "KG", "G", "B", "P", "M", "-1" };

        /// <summary>
        /// Names of the WPF colours, for the colour combo boxes.
        /// </summary>
        public static List<string> ColorNames = typeof(System.Windows.Media.Colors).GetProperties().Select(c => c.Name).ToList();

        /// <summary>
        /// Shared by tbFloorText1 and tbFloorText2: each sets its floor text of the preview.
        /// </summary>
        private void tbFloorText1_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sender == tbFloorText1)
                eazProject.State.CurrentFloorText1 = tbFloorText1.Text;
            else
                eazProject.State.CurrentFloorText2 = tbFloorText2.Text;
        }

        /// <summary>
        /// A test text becomes the floor text cbTestChar1/cbTestChar2 selects; its text box shows it
        /// through its binding.
        /// </summary>
        private void SetTestFloorText(string text)
        {
            if (cbTestChar1.IsChecked == true)
                eazProject.State.CurrentFloorText1 = text;
            else
                eazProject.State.CurrentFloorText2 = text;
        }

        private void sliderTxt_OftenUsed_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SetTestFloorText(OftenUsedFloorTexts[(int)e.NewValue]);
        }

        /// <summary>
        /// Shared by sliderTxt_09, sliderTxt_AZ and sliderTxt_az: the value picks a digit, a capital
        /// or a small letter.
        /// </summary>
        private void sliderTxt_AZ_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            char first = sender == sliderTxt_09 ? '0' : (sender == sliderTxt_AZ ? 'A' : 'a');
            SetTestFloorText(((char)(first + (int)e.NewValue)).ToString());
        }

        private void cbFloorBasedTexts_Click(object sender, RoutedEventArgs e)
        {
            eazProject.HasFbt = cbFloorBasedTexts.IsChecked == true;
        }

        /// <summary>
        /// The selected row's text (its short text when UseFixedShortText) is shown as the floor
        /// comment; no row selected leaves the comment as it is.
        /// </summary>
        private void dgFBT_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            FloorBasedText fbt = dgFBT.SelectedItem as FloorBasedText;
            if (fbt != null)
                eazProject.State.CurrentCommentText = eazProject.UseFixedShortText ? fbt.ShortText : fbt.Text;
        }

        /// <summary>
        /// Insert adds a row, Delete removes the last one; while a cell is edited the keys stay with
        /// its text box.
        /// </summary>
        private void dgFBT_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.OriginalSource is TextBox) return;
            if (e.Key == System.Windows.Input.Key.Insert)
            {
                eazProject.FBT.AddRow();
                e.Handled = true;
            }
            else if (e.Key == System.Windows.Input.Key.Delete)
            {
                eazProject.FBT.DeleteRow();
                e.Handled = true;
            }
        }

        private void cbDestCalls_Click(object sender, RoutedEventArgs e)
        {
            eazProject.HasDestCalls = cbDestCalls.IsChecked == true;
        }

        private void tbDestBgHeader_TextChanged(object sender, TextChangedEventArgs e)
        {
            eazProject.DestCallProp.BackgroundHeaderText = tbDestBgHeader.Text;
        }
        #endregion

        #region Pfeile
        /// <summary>
        /// Makes the chosen arrow the current one and checks the radio button of its shape; that
        /// runs rbArrow_Checked, which sets the same name again.
        /// </summary>
        private void rbSelectedArrow_Checked(object sender, RoutedEventArgs e)
        {
            if (sender == rbSelArrowUp) eazProject.State.CurrentArrow = eazProject.ArrowPropUp;
            if (sender == rbSelArrowDn) eazProject.State.CurrentArrow = eazProject.ArrowPropDn;
            if (sender == rbSelArrowWf) eazProject.State.CurrentArrow = eazProject.ArrowPropWf;
            if (sender == rbSelArrowWfUp) eazProject.State.CurrentArrow = eazProject.ArrowPropWfUp;
            if (sender == rbSelArrowWfDn) eazProject.State.CurrentArrow = eazProject.ArrowPropWfDn;
            ShowArrowShape();
        }

        /// <summary>
        /// Checks the radio button of the current arrow's shape, a "_L"/"_R" half showing as its whole
        /// arrow.
        /// </summary>
        private void ShowArrowShape()
        {
            string name = eazProject.State.CurrentArrow.ArrowName.Replace("_L", "").Replace("_R", "");
            RadioButton rb = this.FindName("rb" + name) as RadioButton;
            if (rb != null) rb.IsChecked = true;
        }

        /// <summary>
        /// The current arrow takes the radio button's name without "rb" (the waiting arrow's halves
        /// follow it, see ArrowPropWf_PropertyChanged); with the same arrow shape the up and down
        /// arrows take the same name. e is null only from CheckBoxPfeiltyp_Checked/_Unchecked.
        /// </summary>
        private void rbArrow_Checked(object sender, RoutedEventArgs e)
        {
            string name = ((RadioButton)sender).Name.Substring(2);
            ArrowProps arrow = eazProject.State.CurrentArrow;
            // Only a new shape is shared; checking the shape of the arrow just chosen or loaded is not.
            bool newShape = arrow.ArrowName != name;
            arrow.ArrowName = name;
            if (newShape && _cbSameArrowType.IsChecked == true && (arrow == eazProject.ArrowPropUp || arrow == eazProject.ArrowPropDn))
            {
                eazProject.ArrowPropUp.ArrowName = name;
                eazProject.ArrowPropDn.ArrowName = name;
            }
            // After the swap every arrow reads its shape from the new dictionary again.
            if (e == null)
                foreach (ArrowProps a in new[] { eazProject.ArrowPropUp, eazProject.ArrowPropDn, eazProject.ArrowPropWf, eazProject.ArrowPropWfUp, eazProject.ArrowPropWfDn })
                    a.ArrowName = a.ArrowName;
        }

        /// <summary>
        /// The preview draws the waiting arrow from its halves. As the load code makes them, they are
        /// ArrowPropWf but for their names ("_L"/"_R" where such a shape exists), and so they stay
        /// while it is edited; they share its gradients, so colour edits reach them as well.
        /// </summary>
        private void ArrowPropWf_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ArrowProps wf = eazProject.ArrowPropWf;
            bool hasHalves = Application.Current.TryFindResource(wf.ArrowName + "_L") != null;
            foreach (ArrowProps half in new[] { eazProject.ArrowPropWf_L, eazProject.ArrowPropWf_R })
            {
                foreach (PropertyInfo pi in typeof(ArrowProps).GetProperties().Where(p => p.CanWrite && p.Name != "ArrowName"))
                    pi.SetValue(half, pi.GetValue(wf, null), null);
                half.ArrowName = hasHalves ? wf.ArrowName + (half == eazProject.ArrowPropWf_L ? "_L" : "_R") : wf.ArrowName;
                // The gradient setters announce nothing: every binding on the half reads it again.
                half.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(""));
            }
        }

        private void _cbAnimation_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            eazProject.AnimationState = _cbAnimation.SelectedIndex;
        }

        /// <summary>
        /// Own arrow from path data; the name is set afterwards, as its setter announces ArrowData.
        /// </summary>
        private void btnSetCustomArrow_Click(object sender, RoutedEventArgs e)
        {
            eazProject.State.CurrentArrow.CustomArrowData = tbCustomArrow.Text;
            eazProject.State.CurrentArrow.ArrowName = "Arrow6_Up";
        }

        /// <summary>
        /// A picture as Base64 into the GridLayout field the button's Tag names, as in
        /// DeleteImage_Click: "1"-"3" door states, "4"-"8" arrow pictures, which switch their option on.
        /// </summary>
        private void AddLogo(object sender, RoutedEventArgs e)
        {
            WinForms.OpenFileDialog openFileDialog = new WinForms.OpenFileDialog();
            openFileDialog.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() != WinForms.DialogResult.OK)
            {
                return;
            }
            string data = Convert.ToBase64String(File.ReadAllBytes(openFileDialog.FileName));
            GridLayout gl = eazProject.GridLayout;
            switch ((string)((Button)sender).Tag)
            {
                case "1": gl.Base64DoorState1 = data; gl.Base64DoorState = data; break;
                case "2": gl.Base64DoorState2 = data; gl.Base64DoorState = data; break;
                case "3": gl.Base64DoorState3 = data; gl.Base64DoorState = data; break;
                case "4": gl.Base64ArrowUp = data; gl.OptionArrowImage = true; break;
                case "5": gl.Base64ArrowDw = data; gl.OptionArrowImage = true; break;
                case "6": gl.Base64ArrowWf = data; gl.OptionArrowImageWf = true; break;
                case "7": gl.Base64ArrowWfUp = data; gl.OptionArrowImageWf = true; break;
                case "8": gl.Base64ArrowWfDw = data; gl.OptionArrowImageWf = true; break;
            }
        }

        /// <summary>
        /// Runs a test slider from Minimum to Maximum and back until it gets the focus.
        /// </summary>
        private void AnimateSlider(Slider slider)
        {
            System.Windows.Media.Animation.DoubleAnimation animation = new System.Windows.Media.Animation.DoubleAnimation(slider.Minimum, slider.Maximum, new Duration(TimeSpan.FromSeconds(3)));
            animation.AutoReverse = true;
            animation.RepeatBehavior = System.Windows.Media.Animation.RepeatBehavior.Forever;
            slider.BeginAnimation(Slider.ValueProperty, animation);
        }

        private void btnAnimateStartSliderTest_Click(object sender, RoutedEventArgs e)
        {
            AnimateSlider(sliderTest);
        }

        private void btnAnimateStartSliderTest2_Click(object sender, RoutedEventArgs e)
        {
            AnimateSlider(sliderTest2);
        }

        private void btnAnimateStartSliderTest3_Click(object sender, RoutedEventArgs e)
        {
            AnimateSlider(sliderTest3);
        }

        private void sliderTest_GotFocus(object sender, RoutedEventArgs e)
        {
            sliderTest.BeginAnimation(Slider.ValueProperty, null);
        }

        private void sliderTest2_GotFocus(object sender, RoutedEventArgs e)
        {
            sliderTest2.BeginAnimation(Slider.ValueProperty, null);
        }

        private void sliderTest3_GotFocus(object sender, RoutedEventArgs e)
        {
            sliderTest3.BeginAnimation(Slider.ValueProperty, null);
        }

        private void sliderTest3_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            eazProject.Test = (int)e.NewValue;
        }
        #endregion

        #region Ereignistexte
        private void _cbEventBasedText_Click(object sender, RoutedEventArgs e)
        {
            eazProject.HasEventBox = _cbEventBasedText.IsChecked == true;
        }

        /// <summary>
        /// The first selected row is the one the preview shows. The selection empties when another
        /// project's list comes in; CurrentEbt then keeps the row SetEazProjectCurrentState chose.
        /// </summary>
        private void dgEBT_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgEBT.SelectedItem != null)
            {
                eazProject.State.CurrentEbt = (EventBasedText)dgEBT.SelectedItem;
            }
        }

        private void sliderEBT_TextSelector_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            eazProject.State.CurrentEbtTextPart = (int)e.NewValue;
        }

        private void EBTContextMenu_MenuOpening(object sender, ContextMenuEventArgs e)
        {
            dgEBTSelectAll.IsEnabled = dgEBT.SelectedItems.Count > 0;
            dgEBTCopyAttributes.IsEnabled = dgEBT.SelectedItems.Count > 0;
        }

        private void dgEBTSelectAll_Click(object sender, RoutedEventArgs e)
        {
            dgEBT.SelectAll();
        }

        private void dgEBTCopyAttributes_Click(object sender, RoutedEventArgs e)
        {
            ebtPopup.IsOpen = true;
        }

        /// <summary>
        /// Copies each ticked attribute of the current row to every other selected row. Font takes
        /// the font name and weight; Image takes the file name, whose picture data is read again on saving.
        /// </summary>
        private void btnEbtPopupOK_Click(object sender, RoutedEventArgs e)
        {
            EventBasedText source = eazProject.State.CurrentEbt;
            foreach (EventBasedText ebt in dgEBT.SelectedItems)
            {
                if (ebt == source) continue;
                if (cbEBTPopup_BackgroundColor.IsChecked == true) ebt.BgColor = source.BgColor;
                if (cbEBTPopup_TextColor.IsChecked == true) ebt.FgColor = source.FgColor;
                if (cbEBTPopup_Font.IsChecked == true)
                {
                    ebt.FntName = source.FntName;
                    ebt.FntWeight = source.FntWeight;
                }
                if (cbEBTPopup_FontSize.IsChecked == true) ebt.FntSize = source.FntSize;
                if (cbEBTPopup_TextColumn.IsChecked == true) ebt.TextColumn = source.TextColumn;
                if (cbEBTPopup_ImageColumn.IsChecked == true) ebt.ImageColumn = source.ImageColumn;
                if (cbEBTPopup_Image.IsChecked == true) ebt.Image = source.Image;
                if (cbEBTPopup_ImageMargin.IsChecked == true) ebt.ImageMargin = source.ImageMargin;
                if (cbEBTPopup_ImageShadow.IsChecked == true) ebt.ImageHasShadow = source.ImageHasShadow;
                if (cbEBTPopup_ImageTop.IsChecked == true) ebt.TopPosition = source.TopPosition;
                if (cbEBTPopup_ImageStretch.IsChecked == true) ebt.ImageStretch = source.ImageStretch;
            }
            ebtPopup.IsOpen = false;
        }

        private void btnEbtPopupCancel_Click(object sender, RoutedEventArgs e)
        {
            ebtPopup.IsOpen = false;
        }

        private void comboDateTimeFormat_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            eazProject.DateTimeProp.Format = (TDateTimeFormat)comboDateTimeFormat.SelectedItem;
        }

        /// <summary>
        /// The Shadow setter tells no binding, so cbShadowColors is made to read the new object.
        /// </summary>
        private void btSetShadowDefaults_Click(object sender, RoutedEventArgs e)
        {
            eazProject.Shadow = new ShadowProps();
            cbShadowColors.GetBindingExpression(ComboBox.SelectedValueProperty).UpdateTarget();
        }

        private void btSetMiscEffectsDefault_Click(object sender, RoutedEventArgs e)
        {
            eazProject.Bevel = new BevelProps();
            eazProject.GradientNoiseDepth = 0.02;
            eazProject.BgBrightness = 0;
        }
        #endregion

        #region Diashow, Textboxen, Logos, Hintergrund
        /// <summary>
        /// Textfeld auf dem Hintergrund (BPC) mit der nächsten Marke TbCurrentTag
        /// </summary>
        private void _btnAddTextBox_Click(object sender, RoutedEventArgs e)
        {
            AddTextBoxTo(0, eazProject.BPC, eazProject.TbCurrentTag++, "");
            _cbTbBorder_Click(sender, e);
        }

        /// <summary>
        /// Logo aus einer Bilddatei (Base64 in Logo, Marke ImgCurrentTag) auf dem Hintergrund (BLC) oder,
        /// von _btnAddLogoSl, auf der ausgewählten Folie (ISCs)
        /// </summary>
        private void _btnAddLogo_Click(object sender, RoutedEventArgs e)
        {
            int slide = sender == _btnAddLogoSl ? _lstBoxSlide.SelectedIndex + 1 : 0;
            // Without a selected slide the slide button has nothing to add to.
            if (sender == _btnAddLogoSl && slide == 0) return;
            WinForms.OpenFileDialog openFileDialog = new WinForms.OpenFileDialog();
            openFileDialog.Filter = "Bilder|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
            if (openFileDialog.ShowDialog() == WinForms.DialogResult.OK)
            {
                BackgroundLogo bl = new BackgroundLogo(60, 60, 10, 10, eazProject.ImgCurrentTag++, Convert.ToBase64String(File.ReadAllBytes(openFileDialog.FileName)));
                if (slide == 0)
                    eazProject.BLC.Add(bl);
                else
                    eazProject.ISCs[slide - 1].Add(bl);
                MainTFT.AddDynLogo(slide, bl);
                MainTFT.SetBorders(slide > 0, true, (slide > 0 ? _cbImgSlBorder : _cbImgBorder).IsChecked == true);
            }
        }

        /// <summary>
        /// Textfeld auf der ausgewählten Folie (STCs) mit der nächsten Marke TbSlCurrentTag
        /// </summary>
        private void _btnAddTextBoxSl_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected slide there is nothing to add to.
            if (_lstBoxSlide.SelectedIndex < 0) return;
            AddTextBoxTo(_lstBoxSlide.SelectedIndex + 1, eazProject.STCs[_lstBoxSlide.SelectedIndex], eazProject.TbSlCurrentTag++, "Sl");
            _cbTbSlBorder_Click(sender, e);
        }

        /// <summary>
        /// Neue leere Folie am Ende, wird ausgewählt
        /// </summary>
        private void _btnAddSlide_Click(object sender, RoutedEventArgs e)
        {
            eazProject.STCs.Add(new TextBoxSlideShowCollection());
            eazProject.ISCs.Add(new ImageSlideShowCollection());
            eazProject.SlidesCount++;
            MainTFT.AddSlide();
            _lstBoxSlide.Items.Add(eazProject.SlidesCount);
            _lstBoxSlide.SelectedIndex = eazProject.SlidesCount - 1;
        }

        /// <summary>
        /// Ausgewählte Folie entfernen; die Liste zählt die übrigen wieder von 1 an
        /// </summary>
        private void _btnRemoveSlide_Click(object sender, RoutedEventArgs e)
        {
            int slide = _lstBoxSlide.SelectedIndex + 1;
            if (slide == 0) return;
            eazProject.STCs.RemoveAt(slide - 1);
            eazProject.ISCs.RemoveAt(slide - 1);
            eazProject.SlidesCount--;
            MainTFT.RemoveSlide(slide);
            _lstBoxSlide.Items.RemoveAt(eazProject.SlidesCount);
            _lstBoxSlide.SelectedIndex = Math.Min(slide, eazProject.SlidesCount) - 1;
            MainTFT.ShowSlide(_lstBoxSlide.SelectedIndex + 1);
        }

        /// <summary>
        /// Die Vorschau zeigt die ausgewählte Folie (1-basiert, keine Auswahl: keine)
        /// </summary>
        private void _lstBoxSlide_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MainTFT.ShowSlide(_lstBoxSlide.SelectedIndex + 1);
        }

        private void _cbTbBorder_Click(object sender, RoutedEventArgs e)
        {
            MainTFT.SetBorders(false, false, _cbTbBorder.IsChecked == true);
        }

        private void _cbImgBorder_Click(object sender, RoutedEventArgs e)
        {
            MainTFT.SetBorders(false, true, _cbImgBorder.IsChecked == true);
        }

        private void _cbTbSlBorder_Click(object sender, RoutedEventArgs e)
        {
            MainTFT.SetBorders(true, false, _cbTbSlBorder.IsChecked == true);
        }

        private void _cbImgSlBorder_Click(object sender, RoutedEventArgs e)
        {
            MainTFT.SetBorders(true, true, _cbImgSlBorder.IsChecked == true);
        }

        /// <summary>
        /// Hintergrundbild laden wie das Bild Bitte warten: die Datei kommt nach BgImagePath, wenn sie
        /// dort noch nicht ist; BgImage nennt sie, BgPictureData hält sie als Base64
        /// </summary>
        private void btnLoadBackgroundImage_Click(object sender, RoutedEventArgs e)
        {
            WinForms.OpenFileDialog openFileDialog = new WinForms.OpenFileDialog();

            openFileDialog.InitialDirectory = BgImagePath;
            openFileDialog.AutoUpgradeEnabled = true;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == WinForms.DialogResult.OK)
            {
                try
                {
                    FileInfo newFile = new FileInfo(openFileDialog.FileName);
                    string _newFileName = BgImagePath + newFile.Name;
                    if (!File.Exists(_newFileName))
                    {
                        newFile.CopyTo(_newFileName);
                    }
                    eazProject.BgImage = newFile.Name;
                    eazProject.BgPictureData = Convert.ToBase64String(File.ReadAllBytes(_newFileName));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Application.Current.MainWindow, ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }

        /// <summary>
        /// Hintergrundbild nach Rückfrage aus dem Projekt entfernen
        /// </summary>
        private void btnClearBackgroundImage_Click(object sender, RoutedEventArgs e)
        {
            string sureText = UIText("SureLoadImage");
            if (MessageBox.Show(this, sureText, "Delete Image", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.Yes)
            {
                eazProject.BgImage = "";
                eazProject.BgPictureData = "";
            }
        }

        /// <summary>
        /// Shows the text boxes, logos and slides of the current project. All text boxes of the
        /// background, and all of the slides, follow one set of font controls, so these first take
        /// the font of the first box.
        /// </summary>
        private void ShowSlideShow()
        {
            MainTFT.ClearSlideShow();
            foreach (BackgroundProp bp in eazProject.BPC.Take(1))
                SetFontControls(bp, "");
            foreach (BackgroundProp bp in eazProject.STCs.SelectMany(stc => stc).Take(1))
                SetFontControls(bp, "Sl");
            _lstBoxSlide.Items.Clear();
            foreach (BackgroundProp bp in eazProject.BPC)
                MainTFT.AddDynTextBox(0, bp, NewDynTextBox(bp.CCTag, bp.TbText, ""));
            foreach (BackgroundLogo bl in eazProject.BLC)
                MainTFT.AddDynLogo(0, bl);
            for (int i = 1; i <= eazProject.SlidesCount; i++)
            {
                MainTFT.AddSlide();
                _lstBoxSlide.Items.Add(i);
                foreach (BackgroundProp bp in eazProject.STCs[i - 1])
                    MainTFT.AddDynTextBox(i, bp, NewDynTextBox(bp.CCTag, bp.TbText, "Sl"));
                foreach (BackgroundLogo bl in eazProject.ISCs[i - 1])
                    MainTFT.AddDynLogo(i, bl);
            }
            _lstBoxSlide.SelectedIndex = Math.Min(0, eazProject.SlidesCount - 1);
            _cbTbBorder_Click(null, null);
            _cbImgBorder_Click(null, null);
            _cbTbSlBorder_Click(null, null);
            _cbImgSlBorder_Click(null, null);
        }

        /// <summary>
        /// A new text box with the place and size DynTextBox gives, on slide Slide (0 is the
        /// background) and in Target.
        /// </summary>
        private void AddTextBoxTo(int Slide, ObservableCollection<BackgroundProp> Target, int Tag, string Sl)
        {
            DynTextBox dyn = NewDynTextBox(Tag, "Text", Sl);
            BackgroundProp bp = new BackgroundProp(dyn.CCHeight, dyn.CCWidth, (int)dyn.CCTop, (int)dyn.CCLeft, Tag, dyn.TbFontSize, dyn.TbText, null, null, null);
            Target.Add(bp);
            MainTFT.AddDynTextBox(Slide, bp, dyn);
        }

        /// <summary>
        /// DynTextBox for a text box of the background (Sl "") or of a slide (Sl "Sl"): its bindings
        /// name _sldBmp, _cbxBmpTbColor, _cbxFontsWeight and _cbxFontType (with Sl). The box lives in
        /// MainTFT, where these names are not known, so each binding is replaced by a new one that
        /// takes the named control as its source (a Binding with an ElementName takes no Source).
        /// </summary>
        private DynTextBox NewDynTextBox(int Tag, string Text, string Sl)
        {
            DynTextBox dyn = new DynTextBox((Style)FindResource("TemplateStyleOn"), Tag.ToString(), Text, TextWrapping.Wrap, "_sldBmp" + Sl, "_cbxBmpTbColor" + Sl, "_cbxFontsWeight" + Sl, "_cbxFontType" + Sl);
            dyn.bFntSize = new System.Windows.Data.Binding { Source = FindName(dyn.bFntSize.ElementName), Path = dyn.ppFntSize };
            dyn.bForeground = new System.Windows.Data.Binding { Source = FindName(dyn.bForeground.ElementName), Path = dyn.ppForeground };
            dyn.bFontWeight = new System.Windows.Data.Binding { Source = FindName(dyn.bFontWeight.ElementName), Path = dyn.ppFontWeight };
            dyn.bFontType = new System.Windows.Data.Binding { Source = FindName(dyn.bFontType.ElementName), Path = dyn.ppFontType };
            return dyn;
        }

        /// <summary>
        /// Sets the font controls of the background (Sl "") or of the slides (Sl "Sl") to the font bp
        /// keeps, in the texts the text box wrote back (font weight, brush and font family names).
        /// </summary>
        private void SetFontControls(BackgroundProp bp, string Sl)
        {
            ((Slider)FindName("_sldBmp" + Sl)).Value = bp.TbFontSize;
            ((ComboBox)FindName("_cbxFontsWeight" + Sl)).SelectedItem = new FontWeightConverter().ConvertFromString(bp.TbFontWeight);
            ((ComboBox)FindName("_cbxFontType" + Sl)).SelectedItem = bp.TbFontFamily;
            ((ComboBox)FindName("_cbxBmpTbColor" + Sl)).SelectedIndex = Helper.Operations.SelectedColorIndex(ColorNames, bp.TbForeground);
        }
        #endregion

        #region Ausgabe und SD-Karte
        /// <summary>
        /// The output folder is emptied and gets the project as "project.xml" with the pictures it
        /// names; its files are then copied to the root of the removable drive. The file the project
        /// is saved to by btnSave stays the same.
        /// </summary>
        private void btnCreateOutput_Click(object sender, RoutedEventArgs e)
        {
            string path = ((App)Application.Current).CardTemplateDesignerPath;
            Directory.CreateDirectory(path);
            Helper.SDCard.EmptyFolder(path);

            string loadedFromFileName = eazProject.LoadedFromFileName;
            EazProject_SaveToFile(eazProject, path + "project.xml");
            eazProject.LoadedFromFileName = loadedFromFileName;

            List<string> pictures = new List<string>();
            pictures.Add(BgImagePath + eazProject.BgImage);
            pictures.Add(EbtImagePath + eazProject.bwImage);
            pictures.Add(EbtImagePath + eazProject.bsImage);
            foreach (EventBasedText ebt in eazProject.EBT)
            {
                pictures.Add(EbtImagePath + ebt.Image);
            }
            foreach (string picture in pictures)
            {
                if (File.Exists(picture))
                {
                    File.Copy(picture, path + Path.GetFileName(picture), true);
                }
            }

            string drive = Helper.SDCard.FindRemovableDrive();
            if (drive == null)
            {
                MessageBox.Show(this, UIText("strNoRemovableDrive"));
                return;
            }
            try
            {
                Helper.SDCard.CopyFolder(path, drive);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(this, UIText("strWrongSDPath"));
                return;
            }
            MessageBox.Show(this, UIText("strSDCopyDone"));
        }

        /// <summary>
        /// After a yes, every file and folder on the removable drive is deleted.
        /// </summary>
        private void btnFormatSD_Click(object sender, RoutedEventArgs e)
        {
            string drive = Helper.SDCard.FindRemovableDrive();
            if (drive == null)
            {
                MessageBox.Show(this, UIText("strNoRemovableDrive"));
                return;
            }
            if (MessageBox.Show(this, UIText("strFormatSD"), "SD", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                try
                {
                    Helper.SDCard.EmptyFolder(drive);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    MessageBox.Show(this, UIText("strWrongSDPath"));
                    return;
                }
                MessageBox.Show(this, UIText("strDeleteSD"));
            }
        }

        /// <summary>
        /// Message text of the UI language from UITxt.
        /// </summary>
        private static string UIText(string key)
        {
            string t;
            new LocText("IxleTec:UITxt:" + key).ResolveLocalizedValue(out t);
            return t;
        }
        #endregion
    }
}
