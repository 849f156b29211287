/*
 * Handlers on the main window's partial class that carry editor option controls into the shared
 * `eazProject` model and into the `MainTFT` preview. Checkboxes and radio buttons write flags,
 * Base64 image slots and format strings onto `eazProject` and its `GridLayout`, `LevelWindowProp`
 * and `State` members. Helper buttons reposition preview controls by calling a `MainTFT` method
 * twice, with a layout pass after each call. Two image buttons copy a chosen file into
 * `EbtImagePath` and store its name and Base64 content on the project. The arrow-style checkbox
 * swaps an application-wide merged resource dictionary and then re-applies the checked arrow radio
 * button.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Media;
using System.IO;
using drawing = System.Drawing;
using IxleTec.Entities;
using IxleTec.UserControls;





namespace IxleTec
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : System.Windows.Window
    {
        #region Optionen
        /// <summary>
        /// Pfeilbilder anzeigen
        /// </summary>
        private void _cbOptionArrowImage_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Keeps the option flag and both left/right arrow decorators in step; comparing with
            // `true` makes an indeterminate (null) checkbox count as unchecked.
            if (this._cbOptionArrowImage.IsChecked == true)
            {
                eazProject.GridLayout.OptionArrowImage = true;
                eazProject.GridLayout.DecoratorVisibleArrowLeft = true;
                eazProject.GridLayout.DecoratorVisibleArrowRight = true;
            }
            else
            {
                eazProject.GridLayout.OptionArrowImage = false;
                eazProject.GridLayout.DecoratorVisibleArrowLeft = false;
                eazProject.GridLayout.DecoratorVisibleArrowRight = false;
            }
        }
        /// <summary>
        /// Wartebildimformation anzeigen
        /// </summary>
        private void _cbOptionArrowImageWf_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same pattern as the arrow image option, but for the single wait-arrow decorator;
            // null `IsChecked` also falls into the off branch.
            if (this._cbOptionArrowImageWf.IsChecked == true)
            {
                eazProject.GridLayout.OptionArrowImageWf = true;
                eazProject.GridLayout.DecoratorVisibleWfArrow = true;
            }
            else
            {
                eazProject.GridLayout.OptionArrowImageWf = false;
                eazProject.GridLayout.DecoratorVisibleWfArrow = false;
            }
        }
        /// <summary>
        /// aktuelle Option anzeigen
        /// </summary>
        private void ShowCurrentOption_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Only switches the project status to `Option1`; any visible change depends on how
            // `eazProject` reacts to `StatusX`.
            eazProject.StatusX = TEazProject.Status.Option1;
        }
        /// <summary>
        /// checkBox Bitte warten/Bitte sprechen wurde ausgewählt
        /// </summary>
        private void BwBsChecked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Shared handler for both checkboxes, told apart by `Tag`; it only ever sets a flag to
            // true, never clears it, and a tag other than exactly "BW" or "BS" (case-sensitive)
            // changes nothing.
            string _tagText = (sender as System.Windows.Controls.CheckBox).Tag.ToString();
            if (_tagText == "BW")
                eazProject.HasBW = true;
            if (_tagText == "BS")
                eazProject.HasBS = true;
        }
        /// <summary>
        /// checkbox Bitte warten angeklickt
        /// </summary>
        private void CheckBoxBW_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Mirrors the checkbox into the project on every click, so an unchecked or
            // indeterminate box gives false.
            eazProject.HasBW = CheckBoxBW.IsChecked == true;
        }
        /// <summary>
        /// checkbox Bitte sprechen angeklickt
        /// </summary>
        private void CheckBoxBS_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            eazProject.HasBS = CheckBoxBS.IsChecked == true;
        }
        #endregion  

        #region Darstellung des Grafikeditors

        /// <summary>
        /// Notrufeebene wurde aktiviert
        /// Design wird anhang der Ausrichtung neu geladen
        /// Handling von "Bitte-warten/Bitte Sprechen" wird zurückgesetzt
        /// </summary>
        private void _cbEmergencyFunction_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.SetOrientationInEmFunc();
        }

        public void SetOrientationInEmFunc()
        {
            // Heights 480 and 600 are treated as landscape and pass "Horizontal"; every other
            // height, for example 800, passes "Vertikal".
            if (eazProject.Height == 480 || (eazProject.Height == 600)) // Landscape
            {
                UserControls.EMFunctions.SetDesignByOrientationDelegate("Horizontal");
            }
            else
            {
                UserControls.EMFunctions.SetDesignByOrientationDelegate("Vertikal");
            }

            // After the design is chosen, both flags are re-read from the checkboxes so the
            // project matches what the user currently sees.
            eazProject.HasBW = CheckBoxBW.IsChecked == true;
            eazProject.HasBS = CheckBoxBS.IsChecked == true;

        }

        /// <summary>
        /// TürStatus setzen
        /// </summary>
        private void DoorStateRadioButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The radio button's `Tag` picks which stored door-state image (slot 1, 2 or 3)
            // becomes the active `Base64DoorState`; a tag outside "1"–"3" leaves the active image
            // unchanged.
            System.Windows.Controls.RadioButton radioButton = (System.Windows.Controls.RadioButton)sender;
            if ((string)radioButton.Tag == "1")
            {
                eazProject.GridLayout.Base64DoorState = eazProject.GridLayout.Base64DoorState1;
            }
            if ((string)radioButton.Tag == "2")
            {
                eazProject.GridLayout.Base64DoorState = eazProject.GridLayout.Base64DoorState2;
            }
            if ((string)radioButton.Tag == "3")
            {
                eazProject.GridLayout.Base64DoorState = eazProject.GridLayout.Base64DoorState3;
            }
        }
        /// <summary>
        /// Image löschen
        /// </summary>
        private void DeleteImage_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Windows.Controls.Button button = (System.Windows.Controls.Button)sender;
            // Nothing is cleared unless the user answers Yes; Yes is also the default button.
            string sureText = UIText("sure");
            if (System.Windows.MessageBox.Show(this, sureText, "Delete Image", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.Yes)
            {
                // Tags "1"–"3" empty both the chosen door-state slot and the active door-state
                // image, even when another slot was the active one.
                if ((string)button.Tag == "1")
                {
                    eazProject.GridLayout.Base64DoorState = "";
                    eazProject.GridLayout.Base64DoorState1 = "";
                }
                if ((string)button.Tag == "2")
                {
                    eazProject.GridLayout.Base64DoorState = "";
                    eazProject.GridLayout.Base64DoorState2 = "";
                }
                if ((string)button.Tag == "3")
                {
                    eazProject.GridLayout.Base64DoorState = "";
                    eazProject.GridLayout.Base64DoorState3 = "";
                }
                // Tags "4" and "5" clear an arrow image and switch `OptionArrowImage` off; tags
                // "6"–"8" clear a wait-arrow image and switch `OptionArrowImageWf` off. Only the
                // model flags change here, not the option checkboxes.
                if ((string)button.Tag == "4")
                {
                    eazProject.GridLayout.Base64ArrowUp = "";
                    eazProject.GridLayout.OptionArrowImage = false;
                }
                if ((string)button.Tag == "5")
                {
                    eazProject.GridLayout.Base64ArrowDw = "";
                    eazProject.GridLayout.OptionArrowImage = false;
                }
                if ((string)button.Tag == "6")
                {
                    eazProject.GridLayout.Base64ArrowWf = "";
                    eazProject.GridLayout.OptionArrowImageWf = false;
                }
                if ((string)button.Tag == "7")
                {
                    eazProject.GridLayout.Base64ArrowWfUp = "";
                    eazProject.GridLayout.OptionArrowImageWf = false;
                }
                if ((string)button.Tag == "8")
                {
                    eazProject.GridLayout.Base64ArrowWfDw = "";
                    eazProject.GridLayout.OptionArrowImageWf = false;
                }
            }
        }

        /// <summary>
        /// Hintergrundanzeige wird im Grafikeditor ausgeblendet
        /// </summary>
        private void HideForeground_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Sets the project's foreground visibility flag off; the editor is expected to redraw
            // from `State`.
            eazProject.State.ForegroundVisible = false;
        }
        /// <summary>
        /// Hintergrundanzeige wird im Grafikeditor eingeblendet
        /// </summary>
        private void ShowForeground_Click(object sender, System.Windows.RoutedEventArgs e)
        {

            eazProject.State.ForegroundVisible = true;
        }

        /// <summary>
        /// Level LW - Format aktualisiieren 
        /// </summary>
        private void _cbxFormatLW_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {

            // The prefix digits come from `_cbxLevelWindowX`: index 1 adds "9", index 2 adds "99",
            // anything else adds nothing. This handler runs only when `_cbxFormatLW` changes, so a
            // later change of `_cbxLevelWindowX` alone does not rebuild the format here.
            string numberFormat = "";
            if (this._cbxLevelWindowX.SelectedIndex == 1)
            {
                numberFormat = "9";
            }
            if (this._cbxLevelWindowX.SelectedIndex == 2)
            {
                numberFormat = "99";
            }
            // Each format index maps to one pattern after the "+" and the prefix. Example:
            // `_cbxLevelWindowX` index 2 and format index 1 give "+" + "99" + "9.999 m" =
            // "+999.999 m". With prefix index 0 and format index 3 the result is "+9999 mm". A
            // format index outside 0–7 leaves `LwFormat` as it was.
            if (this._cbxFormatLW.SelectedIndex == 0)
            {
                eazProject.LevelWindowProp.LwFormat = "+" + numberFormat + "9,999 m";
            }
            if (this._cbxFormatLW.SelectedIndex == 1)
            {
                eazProject.LevelWindowProp.LwFormat = "+" + numberFormat + "9.999 m";
            }
            if (this._cbxFormatLW.SelectedIndex == 2)
            {
                eazProject.LevelWindowProp.LwFormat = "+" + numberFormat + "9999 m";
            }
            if (this._cbxFormatLW.SelectedIndex == 3)
            {
                eazProject.LevelWindowProp.LwFormat = "+" + numberFormat + "9999 mm";
            }
            if (this._cbxFormatLW.SelectedIndex == 4)
            {
                eazProject.LevelWindowProp.LwFormat = "+" + numberFormat + "9,9 m";
            }
            if (this._cbxFormatLW.SelectedIndex == 5)
            {
                eazProject.LevelWindowProp.LwFormat = "+" + numberFormat + "9,99 m";
            }
            if (this._cbxFormatLW.SelectedIndex == 6)
            {
                eazProject.LevelWindowProp.LwFormat = "+" + numberFormat + "9.9 m";
            }
            if (this._cbxFormatLW.SelectedIndex == 7)
            {
                eazProject.LevelWindowProp.LwFormat = "+" + numberFormat + "9.99 m";
            }
        }

        #region Button Hilfsaktionen
        private void ButtonEtagenanzeigeZentrieren_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // `UpdateLayout` forces a layout pass between the two centring calls, so the second
            // call works on sizes and positions refreshed after the first move.
            MainTFT.zentriereControl("_ucDesignation");
            this.UpdateLayout();
            MainTFT.zentriereControl("_ucDesignation");
            this.UpdateLayout();
        }
        private void ButtonEtagenTextZentrieren_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MainTFT.zentriereControl("_ucFloorText");
            this.UpdateLayout();
            MainTFT.zentriereControl("_ucFloorText");
            this.UpdateLayout();
        }

        private void ButtonEreignisTextZentrieren_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same two-pass pattern as the centring buttons, here stretching the event text
            // control's width.
            MainTFT.strechWidthControl("_ucEventText");
            this.UpdateLayout();
            MainTFT.strechWidthControl("_ucEventText");
            this.UpdateLayout();
        }
        private void ButtonEtagenanzeigeMakeSmall_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Two shrink passes on the floor text, each followed by a forced layout update so the
            // next pass sees current sizes.
            MainTFT.schrumpfControl("_ucFloorText");
            this.UpdateLayout();
            MainTFT.schrumpfControl("_ucFloorText");
            this.UpdateLayout();
        }
        #endregion
        #endregion

        #region Minirahmen um Etagentext ein/ausblenden
        private void _cbFloorShowBorder_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Both floor-text borders get a 1-pixel red outline as an editing aid.
            MainTFT.borderFloorText1.BorderBrush = System.Windows.Media.Brushes.Red;
            MainTFT.borderFloorText1.BorderThickness = new System.Windows.Thickness(1);
            MainTFT.borderFloorText2.BorderBrush = System.Windows.Media.Brushes.Red;
            MainTFT.borderFloorText2.BorderThickness = new System.Windows.Thickness(1);
        }

        private void _cbFloorShowBorder_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Only the thickness is reset; the brush stays red, so re-checking simply shows the
            // same outline again.
            MainTFT.borderFloorText1.BorderThickness = new System.Windows.Thickness(0);
            MainTFT.borderFloorText2.BorderThickness = new System.Windows.Thickness(0);
        }
        #endregion

        #region Bitte warten/Bitte sprechen  Bild überladen

        /// <summary>
        /// Bild Bitte warten ändern
        /// </summary>
        private void _btBitteWartenBildÄndern_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Starts in the image folder; `RestoreDirectory` puts the process's current directory
            // back after the dialog closes.
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();

            openFileDialog.InitialDirectory = EbtImagePath;
            openFileDialog.AutoUpgradeEnabled = true;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    FileInfo newFile = new FileInfo(openFileDialog.FileName);
                    // The target path is a plain concatenation, so `EbtImagePath` must end with a
                    // directory separator for the file to land inside that folder.
                    string _newFileName = EbtImagePath + newFile.Name;
                    FileInfo _targetFile = new FileInfo(_newFileName);
                    // An existing file with the same name is not overwritten. The bytes later read
                    // come from the file already in the folder, not from the one the user picked.
                    if (!_targetFile.Exists)
                    {
                        newFile.CopyTo(_newFileName);
                    }
                    // The name is stored before the file is read, so if reading throws, `bwImage`
                    // already holds the new name while `bwPictureData` keeps its previous value.
                    eazProject.bwImage = newFile.Name;
                    FileStream fileStream = _targetFile.OpenRead();
                    // The whole file is read into one buffer and stored as Base64, so the project
                    // carries the image content itself and not just the file name.
                    int length = (int)fileStream.Length;
                    byte[] buffer = new byte[length];
                    fileStream.Read(buffer, 0, length);
                    fileStream.Close();
                    eazProject.bwPictureData = System.Convert.ToBase64String(buffer);
                }
                catch (Exception ex)
                {
                    // Any failure from copying, opening or reading is shown in a message box and
                    // the handler returns; nothing is rolled back.
                    System.Windows.MessageBox.Show(Application.Current.MainWindow, ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }

        /// <summary>
        /// Bild Bitte sprechen ändern
        /// </summary>
        private void _btBitteSprechenBildÄndern_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same copy-then-encode flow as the Bitte-warten button, writing to `bsImage` and
            // `bsPictureData` instead.
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();

            openFileDialog.InitialDirectory = EbtImagePath;
            openFileDialog.AutoUpgradeEnabled = true;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    FileInfo newFile = new FileInfo(openFileDialog.FileName);
                    string _newFileName = EbtImagePath + newFile.Name;
                    FileInfo _targetFile = new FileInfo(_newFileName);
                    if (!_targetFile.Exists)
                    {
                        newFile.CopyTo(_newFileName);
                    }
                    // As in the Bitte-warten handler, the name is set before reading, so a read
                    // failure leaves the new name with the old picture data.
                    eazProject.bsImage = newFile.Name;
                    FileStream fileStream = _targetFile.OpenRead();
                    int length = (int)fileStream.Length;
                    byte[] buffer = new byte[length];
                    fileStream.Read(buffer, 0, length);
                    fileStream.Close();
                    eazProject.bsPictureData = System.Convert.ToBase64String(buffer);
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(Application.Current.MainWindow, ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }

        private void CheckBoxBW_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // The change-image button is shown only while the Bitte-warten checkbox is checked.
            _btBitteWartenBildÄndern.Visibility = Visibility.Visible;
        }

        private void CheckBoxBW_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            _btBitteWartenBildÄndern.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region Pfeile Schmal /Original- Ressourcendictionary wird geladen.

        /// <summary>
        /// ressourceDictionary für größere Pfeile laden
        /// </summary>
        private void CheckBoxPfeiltyp_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            //1-Stelle lädt die Pfeil-Mit der gesetzten Größe in die Ressource
            //2-Stelle entfernt die andere Ressource
            ResourceDictionary resource = new ResourceDictionary() { Source = new Uri(@"..\Resources\resDict_arrowsSchmal.xaml", UriKind.Relative) };
            // The new dictionary is appended and the entry just before it is removed. This assumes
            // the arrow dictionary being replaced was the last merged dictionary. Example: [A, B,
            // arrowsOriginal] becomes [A, B, arrowsOriginal, Schmal]; Count is 4, so index 2
            // (arrowsOriginal) is removed. If the list was empty before the add, index -1 would
            // throw.
            Application.Current.Resources.MergedDictionaries.Add(resource);
            System.Windows.Application.Current.Resources.MergedDictionaries.Remove(Application.Current.Resources.MergedDictionaries[Application.Current.Resources.MergedDictionaries.Count - 2]);

            // Re-runs `rbArrow_Checked` for the checked arrow radio button so the selection is
            // rebuilt from the newly loaded resources. Only children whose exact type is
            // `RadioButton` are looked at, and the loop stops after the first checked one.
            foreach (object control in this.wrapSelectArrawo.Children)
            {
                if (control.GetType() == typeof(System.Windows.Controls.RadioButton))
                {
                    RadioButton rb = (RadioButton)control;
                    if (rb.IsChecked.Value == true)
                    {
                        rbArrow_Checked(rb, null);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// ressourceDictionary für kleine Pfeile laden
        /// </summary>
        private void CheckBoxPfeiltyp_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            //1-Stelle lädt die Pfeil-Ressource mit der originalen Größe in die Ressource
            //2-Stelle entfernt die andere Ressource
            ResourceDictionary resource = new ResourceDictionary() { Source = new Uri(@"..\Resources\resDict_arrowsOriginal.xaml", UriKind.Relative) };
            // Mirror of the checked handler: loads the original-size arrows and removes the
            // dictionary that was last before the add, which must be the narrow-arrow dictionary
            // for the swap to stay one-for-one.
            Application.Current.Resources.MergedDictionaries.Add(resource);
            System.Windows.Application.Current.Resources.MergedDictionaries.Remove(Application.Current.Resources.MergedDictionaries[Application.Current.Resources.MergedDictionaries.Count - 2]);
            // Re-applies the current arrow selection with null event args, so `rbArrow_Checked`
            // must not depend on its `RoutedEventArgs`.
            foreach (object control in this.wrapSelectArrawo.Children)
            {
                if (control.GetType() == typeof(System.Windows.Controls.RadioButton))
                {
                    System.Windows.Controls.RadioButton rb = (RadioButton)control;
                    if (rb.IsChecked.Value == true)
                    {
                        rbArrow_Checked(rb, null);
                        return;
                    }
                }
            }
        }
        #endregion
    }
}
