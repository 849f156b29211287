/*
 * Static helpers for per-slide collections, text box persistence, image decoding and size scaling.
 * The GetCur methods map a 1-based slide number onto 0-based lists. CreateXMLFile writes the
 * layout and style of each text box to an XML file, and LoadXMLFile reads such a file back into
 * DynTextBoxRead objects numbered from 1. Base64ToImage wraps decoded bytes in a WPF Image, and
 * GetDimensionsFactors returns scaling factors for a pair of display names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using System.IO;
using System.Xml.Linq;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows;


namespace IxleTec.Helper
{
   public static class Operations
   {

      /// <summary>
      /// Finds a color's index by parsing each lsCol entry into a Brush and comparing the brush's
      /// text form with ColorString. An entry such as "Red" therefore matches "#FFFF0000", and no
      /// match returns 0, which is the first entry.
      /// </summary>
      public static int SelectedColorIndex(List<string> lsCol, string ColorString)
      {

         TextBox textBox = new TextBox();

         for (int i = 0; i < lsCol.Count; i++)
         {

            // The TextBox only carries the parsed brush. An entry that BrushConverter cannot parse
            // throws out of the method.
            textBox.Foreground = (Brush)new BrushConverter().ConvertFromString(lsCol[i]);

            if (textBox.Foreground.ToString() == ColorString)
            {
          
               return i;
            }
         }

         return 0;

      }

      /// <summary>
      /// CurSlide is 1-based: slide 1 returns LstCvsSl[0], and 0 or less returns null. A value past
      /// the list's count throws.
      /// </summary>
      public static Canvas GetCurCanvas(int CurSlide, List<Canvas> LstCvsSl)
      {

         if (CurSlide > 0)
         {

            return LstCvsSl[CurSlide - 1];

         }

         return null;
      }

      /// <summary>
      /// Same 1-based mapping as GetCurCanvas, applied to the image collections.
      /// </summary>
      public static ObservableCollection<ContentControl> GetCurObsColImg(int CurSlide, List<ObservableCollection<ContentControl>> LstObsCCImg)
      {

         if (CurSlide > 0)
         {

            return LstObsCCImg[CurSlide - 1];

         }

         return null;
      }

      /// <summary>
      /// Same 1-based mapping as GetCurCanvas, applied to the text box collections.
      /// </summary>
      public static ObservableCollection<ContentControl> GetCurObsColTb(int CurSlide, List<ObservableCollection<ContentControl>> LstObsCCTb)
      {

         if (CurSlide > 0)
         {

            return LstObsCCTb[CurSlide - 1];

         }

         return null;
      }

      /// <summary>
      /// Writes one TEXTBOX element per entry of ObsTextBox, holding its index as Id, its actual
      /// size, the Canvas position read from its parent, and its text and font settings. Any
      /// failure is shown in a message box.
      /// </summary>
      public static void CreateXMLFile(string FilePath, List<ContentControl> LstDynTb, ObservableCollection<TextBox> ObsTextBox)
      {

         try
         {
            XDocument xDoc = new XDocument(
                new XComment("1"),
                new XElement("TEXTBOX_STATES"));


            for (int i = 0; i < ObsTextBox.Count; i++)
            {
               // Top and left are read from the parent, so each TextBox must sit inside an element
               // placed on a Canvas. A box with no parent throws, and the catch reports it.
               xDoc.Element("TEXTBOX_STATES").Add(
                        new XElement("TEXTBOX",
                        new XAttribute("Id", i),
                        new XElement("CCHEIGHT", ObsTextBox[i].ActualHeight),
                        new XElement("CCWIDTH", ObsTextBox[i].ActualWidth),
                        new XElement("CCTOP", ObsTextBox[i].Parent.GetValue(Canvas.TopProperty)),
                        new XElement("CCLEFT", ObsTextBox[i].Parent.GetValue(Canvas.LeftProperty)),
                        new XElement("TBTEXT", ObsTextBox[i].GetValue(TextBox.TextProperty)),
                        new XElement("TBFONTSIZE", Convert.ToInt32(ObsTextBox[i].GetValue(TextBox.FontSizeProperty))),
                        new XElement("TBFONTWEIGHT", ObsTextBox[i].GetValue(TextBox.FontWeightProperty)),
                        new XElement("TBFONTFAMILY", ObsTextBox[i].GetValue(TextBox.FontFamilyProperty)),
                        new XElement("TBFOREGROUND", ObsTextBox[i].GetValue(TextBox.ForegroundProperty))
                        ));
            }
            // Saved once, also with no text box, so removed boxes do not come back.
            xDoc.Save(FilePath);
         }
         catch (Exception ex)
         {

            MessageBox.Show(Application.Current.MainWindow, ex.Message + " Error in CreateXMLFile");
         }

      }

      /// <summary>
      /// Reads every TEXTBOX element, in document order, into a DynTextBoxRead and numbers the
      /// results from "1" instead of using the stored Id. If loading or parsing fails, the error is
      /// shown and the boxes read so far are returned.
      /// </summary>
      public static ObservableCollection<DynTextBoxRead> LoadXMLFile(string FilePath)
      {

         ObservableCollection<DynTextBoxRead> LstObsCCDynReadTb = new ObservableCollection<DynTextBoxRead>();

         int intIndex = 1;

         try
         {

            var data = from c in XDocument.Load(FilePath).Descendants("TEXTBOX")
                       select new
                       {
                          // Sizes and positions are parsed with the invariant culture and rounded
                          // to int, so a stored "120.6" gives 121.
                          CcHeight = Convert.ToInt32(Convert.ToDouble(c.Element("CCHEIGHT").Value, CultureInfo.InvariantCulture)),
                          CcWidth = Convert.ToInt32(Convert.ToDouble(c.Element("CCWIDTH").Value, CultureInfo.InvariantCulture)),
                          CcTop = Convert.ToInt32(Convert.ToDouble(c.Element("CCTOP").Value, CultureInfo.InvariantCulture)),
                          CcLeft = Convert.ToInt32(Convert.ToDouble(c.Element("CCLEFT").Value, CultureInfo.InvariantCulture)),
                          TbFontSize = Convert.ToInt16(c.Element("TBFONTSIZE").Value),
                          TbText = c.Element("TBTEXT").Value,
                          TbFontWeight = (System.Windows.FontWeight)new System.Windows.FontWeightConverter().ConvertFromString(c.Element("TBFONTWEIGHT").Value),
                          TbFontFamily = c.Element("TBFONTFAMILY").Value,
                          TbFontForeground = c.Element("TBFOREGROUND").Value

                       };

            foreach (var item in data)
            {


               LstObsCCDynReadTb.Add(new DynTextBoxRead(item.CcHeight, item.CcWidth, item.CcTop, item.CcLeft, (intIndex).ToString(), item.TbFontSize, item.TbText, item.TbFontWeight, item.TbFontFamily, item.TbFontForeground));

               intIndex++;
            }

         }
         catch (Exception ex)
         {

            MessageBox.Show(Application.Current.MainWindow, ex.Message + " Error in LoadXMLFile");
         }

         return LstObsCCDynReadTb;


      }

      /// <summary>
      /// Decodes the base64 into a BitmapImage through a MemoryStream and wraps it in a new WPF
      /// Image control. Invalid base64 makes Convert.FromBase64String throw to the caller.
      /// </summary>
      public static Image Base64ToImage(string base64string)
      {
         byte[] array = Convert.FromBase64String(base64string);
         BitmapImage bitmap = new BitmapImage();
         bitmap.BeginInit();
         bitmap.StreamSource = new MemoryStream(array);
         bitmap.EndInit();
         Image image = new Image();
         image.Source = bitmap;
         return image;

      }


      /// <summary>
      /// Returns three factors for a move between two display names. Each pair matches at most one
      /// branch, and any pair not listed, including the same name twice, keeps 1.0 for all three.
      /// For example, "Tft110" to "Tft210" gives 1.0, 1.25 and 1.0.
      /// </summary>
      public static double[] GetDimensionsFactors(string TftOld, string TftNew)
      {
         //Faktor Breite - 0, Faktor Höhe - 1, Faktor XY - 2
         double[] Factors = new double[] { 1.0, 1.0, 1.0 };


         if (TftOld == "WeltadexTft" && TftNew == "Tft110")
         {
            Factors = new double[] { 2.5, 2.0, 1.0 };
         }
         if (TftOld == "WeltadexTft" && TftNew == "Tft45")
         {
            Factors = new double[] { 1.0, 1, 1.0 };
         }
         if (TftOld == "WeltadexTft" && TftNew == "Tft210")
         {
            Factors = new double[] { 2.5, 2.5, 1.0 };
         }

         if (TftOld == "Tft110" && TftNew == "WeltadexTft")
         {
            Factors = new double[] { 2.5, 2, 0.0 };
         }

         if (TftOld == "Tft110" && TftNew == "Tft45")
         {
            Factors = new double[] { 2.5, 2.0, 0.0 };
         }
         if (TftOld == "Tft110" && TftNew == "Tft210")
         {
            Factors = new double[] { 1.0, 1.25, 1.0 };
         }

         if (TftOld == "Tft45" && TftNew == "WeltadexTft")
         {
            Factors = new double[] { 1.0, 1.0, 1.0 };
         }
         if (TftOld == "Tft45" && TftNew == "Tft110")
         {
            Factors = new double[] { 2.5, 2.0, 1.0 };
         }
         if (TftOld == "Tft45" && TftNew == "Tft210")
         {
            Factors = new double[] { 2.5, 2.5, 1.0 };
         }

         if (TftOld == "Tft210" && TftNew == "WeltadexTft")
         {
            Factors = new double[] { 2.5, 2.5, 0.0 };
         }
         if (TftOld == "Tft210" && TftNew == "Tft45")
         {
            Factors = new double[] { 2.5, 2.5, 0.0 };
         }
         if (TftOld == "Tft210" && TftNew == "Tft110")
         {
            Factors = new double[] { 1.0, 1.25, 0.0 };
         }



         return Factors;
      }

   }
}
