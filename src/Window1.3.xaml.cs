namespace IxleTec {
    #pragma warning disable 1591
    using System.Diagnostics;
    
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Forms;
        
    
    /// <summary>
    /// Window1
    /// </summary>
    public partial class Window1 : System.Windows.Window, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Window_1 = ((IxleTec.Window1)(target));
            this.Window_1.Loaded += new System.Windows.RoutedEventHandler(this.Window_1_Loaded);
            return;
            case 7:
            this.MainStackPanel = ((System.Windows.Controls.DockPanel)(target));
            return;
            case 8:
            this.MainToolbar = ((System.Windows.Controls.ToolBar)(target));
            return;
            case 9:
            this.btnNewProject = ((System.Windows.Controls.Button)(target));
            this.btnNewProject.Click += new System.Windows.RoutedEventHandler(this.btnNewProject_Click);
            return;
            case 10:
            this.btnOpenProject = ((System.Windows.Controls.Button)(target));
            this.btnOpenProject.Click += new System.Windows.RoutedEventHandler(this.btnOpenProject_Click);
            return;
            case 11:
            this.btnSaveProject = ((System.Windows.Controls.Button)(target));
            this.btnSaveProject.Click += new System.Windows.RoutedEventHandler(this.btnSaveProject_Click);
            return;
            case 12:
            this.btnSave = ((System.Windows.Controls.Button)(target));
            this.btnSave.Click += new System.Windows.RoutedEventHandler(this.btnSave_Click);
            return;
            case 13:
            this.btnCreateOutput = ((System.Windows.Controls.Button)(target));
            this.btnCreateOutput.Click += new System.Windows.RoutedEventHandler(this.btnCreateOutput_Click);
            return;
            case 14:
            this.btnFormatSD = ((System.Windows.Controls.Button)(target));
            this.btnFormatSD.Click += new System.Windows.RoutedEventHandler(this.btnFormatSD_Click);
            return;
            case 15:
            this.cbUILanguage = ((System.Windows.Controls.ComboBox)(target));
            this.cbUILanguage.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cbUILanguage_SelectionChanged);
            return;
            case 16:
            this.MainTabControl = ((System.Windows.Controls.TabControl)(target));
            return;
            case 17:
            this.tbProjectPath = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 18:
            this.comboPreviewPaths = ((System.Windows.Controls.ComboBox)(target));
            this.comboPreviewPaths.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.comboPreviewPaths_SelectionChanged);
            return;
            case 19:
            this._btnSelectProjectPath = ((System.Windows.Controls.Button)(target));
            this._btnSelectProjectPath.Click += new System.Windows.RoutedEventHandler(this._btnSelectProjectPath_Click);
            return;
            case 20:
            this.cbPreviewSize = ((System.Windows.Controls.ComboBox)(target));
            this.cbPreviewSize.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cbPreviewSize_SelectionChanged);
            return;
            case 21:
            this.btnRefreshPreview = ((System.Windows.Controls.Button)(target));
            this.btnRefreshPreview.Click += new System.Windows.RoutedEventHandler(this.btnRefreshPreview_Click);
            return;
            case 22:
            this.lbPreview = ((System.Windows.Controls.ListBox)(target));
            return;
            case 23:
            this.TabItemDisplay = ((System.Windows.Controls.TabItem)(target));
            return;
            case 24:
            this.rBSize1 = ((System.Windows.Controls.RadioButton)(target));
            this.rBSize1.Checked += new System.Windows.RoutedEventHandler(this.rBSize_Checked);
            return;
            case 25:
            this.rBSize2 = ((System.Windows.Controls.RadioButton)(target));
            this.rBSize2.Checked += new System.Windows.RoutedEventHandler(this.rBSize_Checked);
            return;
            case 26:
            this.rBSize3 = ((System.Windows.Controls.RadioButton)(target));
            this.rBSize3.Checked += new System.Windows.RoutedEventHandler(this.rBSize_Checked);
            return;
            case 27:
            this._lblTFTType = ((System.Windows.Controls.Label)(target));
            return;
            case 28:
            this.vbEaz = ((System.Windows.Controls.Viewbox)(target));
            return;
            case 29:
            this.MainTFT = ((IxleTec.TFTNew)(target));
            return;
            case 30:
            this.btnAnimateStartSliderTest = ((System.Windows.Controls.Button)(target));
            this.btnAnimateStartSliderTest.Click += new System.Windows.RoutedEventHandler(this.btnAnimateStartSliderTest_Click);
            return;
            case 31:
            this.sliderTest = ((System.Windows.Controls.Slider)(target));
            this.sliderTest.GotFocus += new System.Windows.RoutedEventHandler(this.sliderTest_GotFocus);
            return;
            case 32:
            this.sliderTest2 = ((System.Windows.Controls.Slider)(target));
            this.sliderTest2.GotFocus += new System.Windows.RoutedEventHandler(this.sliderTest2_GotFocus);
            return;
            case 33:
            this.btnAnimateStartSliderTest3 = ((System.Windows.Controls.Button)(target));
            this.btnAnimateStartSliderTest3.Click += new System.Windows.RoutedEventHandler(this.btnAnimateStartSliderTest3_Click);
            return;
            case 34:
            this.sliderTest3 = ((System.Windows.Controls.Slider)(target));
            this.sliderTest3.GotFocus += new System.Windows.RoutedEventHandler(this.sliderTest3_GotFocus);
            this.sliderTest3.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.sliderTest3_ValueChanged);
            return;
            case 35:
            this.btnAnimateStartSliderTest2 = ((System.Windows.Controls.Button)(target));
            this.btnAnimateStartSliderTest2.Click += new System.Windows.RoutedEventHandler(this.btnAnimateStartSliderTest2_Click);
            return;
            case 36:
            this.DisplayScrollViewer = ((System.Windows.Controls.ScrollViewer)(target));
            return;
            case 37:
            this.expanderDisplay = ((System.Windows.Controls.Expander)(target));
            return;
            case 38:
            this.rbDisplayResSmall = ((System.Windows.Controls.RadioButton)(target));
            this.rbDisplayResSmall.Checked += new System.Windows.RoutedEventHandler(this.rbDisplayRes_Checked);
            return;
            case 39:
            this.rbDisplayResBig = ((System.Windows.Controls.RadioButton)(target));
            this.rbDisplayResBig.Checked += new System.Windows.RoutedEventHandler(this.rbDisplayRes_Checked);
            return;
            case 40:
            this.rbDisplayRes45 = ((System.Windows.Controls.RadioButton)(target));
            this.rbDisplayRes45.Checked += new System.Windows.RoutedEventHandler(this.rbDisplayRes_Checked);
            return;
            case 41:
            this.rbDisplayRes210 = ((System.Windows.Controls.RadioButton)(target));
            this.rbDisplayRes210.Checked += new System.Windows.RoutedEventHandler(this.rbDisplayRes_Checked);
            return;
            case 42:
            this.rbHorizontal = ((System.Windows.Controls.RadioButton)(target));
            this.rbHorizontal.Checked += new System.Windows.RoutedEventHandler(this.rbHorizontal_Checked);
            this.rbHorizontal.Click += new System.Windows.RoutedEventHandler(this.rbHorizontal_Click);
            return;
            case 43:
            this.rbVertical = ((System.Windows.Controls.RadioButton)(target));
            this.rbVertical.Checked += new System.Windows.RoutedEventHandler(this.rbVertical_Checked);
            this.rbVertical.Click += new System.Windows.RoutedEventHandler(this.rbVertical_Click);
            return;
            case 44:
            this._cbArrowLeftShowLayout = ((System.Windows.Controls.CheckBox)(target));
            this._cbArrowLeftShowLayout.Click += new System.Windows.RoutedEventHandler(this._cbArrowLeftShowLayout_Click);
            return;
            case 45:
            this._cbArrowRightShowLayout = ((System.Windows.Controls.CheckBox)(target));
            this._cbArrowRightShowLayout.Click += new System.Windows.RoutedEventHandler(this._cbArrowRightShowLayout_Click);
            return;
            case 46:
            this._cbWfArrowShowLayout = ((System.Windows.Controls.CheckBox)(target));
            this._cbWfArrowShowLayout.Click += new System.Windows.RoutedEventHandler(this._cbWfArrowShowLayout_Click);
            return;
            case 47:
            this._cbFloorShowLayout = ((System.Windows.Controls.CheckBox)(target));
            this._cbFloorShowLayout.Click += new System.Windows.RoutedEventHandler(this._cbFloorShowLayout_Click);
            return;
            case 48:
            this.buttonEtagenanzeigeZentrieren = ((System.Windows.Controls.Button)(target));
            this.buttonEtagenanzeigeZentrieren.Click += new System.Windows.RoutedEventHandler(this.ButtonEtagenanzeigeZentrieren_Click);
            return;
            case 49:
            this._cbFloorShowBorder = ((System.Windows.Controls.CheckBox)(target));
            this._cbFloorShowBorder.Checked += new System.Windows.RoutedEventHandler(this._cbFloorShowBorder_Checked);
            this._cbFloorShowBorder.Unchecked += new System.Windows.RoutedEventHandler(this._cbFloorShowBorder_Unchecked);
            return;
            case 50:
            this.cbFloorBasedTexts = ((System.Windows.Controls.CheckBox)(target));
            this.cbFloorBasedTexts.Click += new System.Windows.RoutedEventHandler(this.cbFloorBasedTexts_Click);
            return;
            case 51:
            this._cbFloorTextShowLayout = ((System.Windows.Controls.CheckBox)(target));
            this._cbFloorTextShowLayout.Click += new System.Windows.RoutedEventHandler(this._cbFloorTextShowLayout_Click);
            return;
            case 52:
            this.buttonEtagenTextZentrieren = ((System.Windows.Controls.Button)(target));
            this.buttonEtagenTextZentrieren.Click += new System.Windows.RoutedEventHandler(this.ButtonEtagenTextZentrieren_Click);
            return;
            case 53:
            this.buttonEtagenanzeigeMakeSmall = ((System.Windows.Controls.Button)(target));
            this.buttonEtagenanzeigeMakeSmall.Click += new System.Windows.RoutedEventHandler(this.ButtonEtagenanzeigeMakeSmall_Click);
            return;
            case 54:
            this.cbDestCalls = ((System.Windows.Controls.CheckBox)(target));
            this.cbDestCalls.Click += new System.Windows.RoutedEventHandler(this.cbDestCalls_Click);
            return;
            case 55:
            this._cbDestCallBoxShowLayout = ((System.Windows.Controls.CheckBox)(target));
            this._cbDestCallBoxShowLayout.Click += new System.Windows.RoutedEventHandler(this._cbDestCallBoxShowLayout_Click);
            return;
            case 56:
            this._cbEventBasedText = ((System.Windows.Controls.CheckBox)(target));
            this._cbEventBasedText.Click += new System.Windows.RoutedEventHandler(this._cbEventBasedText_Click);
            return;
            case 57:
            this._cbEventBasedTextShowLayout = ((System.Windows.Controls.CheckBox)(target));
            this._cbEventBasedTextShowLayout.Click += new System.Windows.RoutedEventHandler(this._cbEventBasedTextShowLayout_Click);
            return;
            case 58:
            this._cbEventEBTShowLayoutPic = ((System.Windows.Controls.CheckBox)(target));
            this._cbEventEBTShowLayoutPic.Click += new System.Windows.RoutedEventHandler(this._cbEventEBTShowLayoutPic_Click);
            return;
            case 59:
            this._cbEventEBTShowLayoutText = ((System.Windows.Controls.CheckBox)(target));
            this._cbEventEBTShowLayoutText.Click += new System.Windows.RoutedEventHandler(this._cbEventEBTShowLayoutText_Click);
            return;
            case 60:
            this.buttonEreignisTextZentrieren = ((System.Windows.Controls.Button)(target));
            this.buttonEreignisTextZentrieren.Click += new System.Windows.RoutedEventHandler(this.ButtonEreignisTextZentrieren_Click);
            return;
            case 61:
            this._cbSlideShowShowLayout = ((System.Windows.Controls.CheckBox)(target));
            this._cbSlideShowShowLayout.Click += new System.Windows.RoutedEventHandler(this._cbSlideShowShowLayout_Click);
            return;
            case 62:
            this._tbEmergencyFunction = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 63:
            this._lbEmergencyFunction = ((System.Windows.Controls.Label)(target));
            return;
            case 64:
            this._cbEmergencyFunction = ((System.Windows.Controls.CheckBox)(target));
            this._cbEmergencyFunction.Click += new System.Windows.RoutedEventHandler(this._cbEmergencyFunction_Click);
            return;
            case 65:
            this.spLevelWindow = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 66:
            this.spDoorState = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 67:
            this.expanderFloorText = ((System.Windows.Controls.Expander)(target));
            return;
            case 68:
            this.tbFloorText1 = ((System.Windows.Controls.TextBox)(target));
            this.tbFloorText1.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.tbFloorText1_TextChanged);
            return;
            case 69:
            this.tbFloorText2 = ((System.Windows.Controls.TextBox)(target));
            this.tbFloorText2.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.tbFloorText1_TextChanged);
            return;
            case 70:
            this.sliderTxt_OftenUsed = ((System.Windows.Controls.Slider)(target));
            this.sliderTxt_OftenUsed.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.sliderTxt_OftenUsed_ValueChanged);
            return;
            case 71:
            this.cbTestChar1 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 72:
            this.cbTestChar2 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 73:
            this.sliderTxt_09 = ((System.Windows.Controls.Slider)(target));
            this.sliderTxt_09.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.sliderTxt_AZ_ValueChanged);
            return;
            case 74:
            this.sliderTxt_AZ = ((System.Windows.Controls.Slider)(target));
            this.sliderTxt_AZ.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.sliderTxt_AZ_ValueChanged);
            return;
            case 75:
            this.sliderTxt_az = ((System.Windows.Controls.Slider)(target));
            this.sliderTxt_az.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.sliderTxt_AZ_ValueChanged);
            return;
            case 76:
            this.udFloorTextMarginLeft = ((IxleTec.NumericUpDown)(target));
            return;
            case 77:
            this.udFloorTextMarginTop = ((IxleTec.NumericUpDown)(target));
            return;
            case 78:
            this.udFloorTextMarginRight = ((IxleTec.NumericUpDown)(target));
            return;
            case 79:
            this.viewFloorTextHorAlign = ((IxleTec.View.IxleTecEnumsViewFloorTextHorAlign)(target));
            return;
            case 80:
            this._sldScaleX = ((System.Windows.Controls.Slider)(target));
            return;
            case 81:
            this.FloorDesignationFontPropsInput = ((IxleTec.FontPropsInput)(target));
            return;
            case 82:
            this.expanderFBT = ((System.Windows.Controls.Expander)(target));
            return;
            case 83:
            this.dgFBT = ((Microsoft.Windows.Controls.DataGrid)(target));
            this.dgFBT.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.dgFBT_SelectionChanged);
            this.dgFBT.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.dgFBT_PreviewKeyDown);
            return;
            case 86:
            this.FloorCommentFontPropsInput = ((IxleTec.FontPropsInput)(target));
            return;
            case 87:
            this.expanderDestCalls = ((System.Windows.Controls.Expander)(target));
            return;
            case 88:
            this.tbDestBgHeader = ((System.Windows.Controls.TextBox)(target));
            this.tbDestBgHeader.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.tbDestBgHeader_TextChanged);
            return;
            case 89:
            this.BackgroundHeaderFontPropsInput = ((IxleTec.FontPropsInput)(target));
            return;
            case 90:
            this.expanderArrows = ((System.Windows.Controls.Expander)(target));
            return;
            case 91:
            this.rbSelArrowUp = ((System.Windows.Controls.RadioButton)(target));
            this.rbSelArrowUp.Checked += new System.Windows.RoutedEventHandler(this.rbSelectedArrow_Checked);
            return;
            case 92:
            this.rbSelArrowDn = ((System.Windows.Controls.RadioButton)(target));
            this.rbSelArrowDn.Checked += new System.Windows.RoutedEventHandler(this.rbSelectedArrow_Checked);
            return;
            case 93:
            this.cbSimpleArrow = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 94:
            this.rbSelArrowWf = ((System.Windows.Controls.RadioButton)(target));
            this.rbSelArrowWf.Checked += new System.Windows.RoutedEventHandler(this.rbSelectedArrow_Checked);
            return;
            case 95:
            this.rbSelArrowWfUp = ((System.Windows.Controls.RadioButton)(target));
            this.rbSelArrowWfUp.Checked += new System.Windows.RoutedEventHandler(this.rbSelectedArrow_Checked);
            return;
            case 96:
            this.rbSelArrowWfDn = ((System.Windows.Controls.RadioButton)(target));
            this.rbSelArrowWfDn.Checked += new System.Windows.RoutedEventHandler(this.rbSelectedArrow_Checked);
            return;
            case 97:
            this.cbDownArrow = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 98:
            this._cbSameArrowType = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 99:
            this.wrapSelectArrawo = ((System.Windows.Controls.WrapPanel)(target));
            return;
            case 100:
            this.rbArrow1_Up = ((System.Windows.Controls.RadioButton)(target));
            this.rbArrow1_Up.Checked += new System.Windows.RoutedEventHandler(this.rbArrow_Checked);
            return;
            case 101:
            this.rbArrow2_Up = ((System.Windows.Controls.RadioButton)(target));
            this.rbArrow2_Up.Checked += new System.Windows.RoutedEventHandler(this.rbArrow_Checked);
            return;
            case 102:
            this.rbArrow3_Up = ((System.Windows.Controls.RadioButton)(target));
            this.rbArrow3_Up.Checked += new System.Windows.RoutedEventHandler(this.rbArrow_Checked);
            return;
            case 103:
            this.rbArrow4_Up = ((System.Windows.Controls.RadioButton)(target));
            this.rbArrow4_Up.Checked += new System.Windows.RoutedEventHandler(this.rbArrow_Checked);
            return;
            case 104:
            this._cbAnimation = ((System.Windows.Controls.ComboBox)(target));
            this._cbAnimation.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._cbAnimation_SelectionChanged);
            return;
            case 105:
            this.rbArrow5_Up = ((System.Windows.Controls.RadioButton)(target));
            this.rbArrow5_Up.Checked += new System.Windows.RoutedEventHandler(this.rbArrow_Checked);
            return;
            case 106:
            this.rbArrow2_UpDouble = ((System.Windows.Controls.RadioButton)(target));
            this.rbArrow2_UpDouble.Checked += new System.Windows.RoutedEventHandler(this.rbArrow_Checked);
            return;
            case 107:
            this.rbArrow3_UpDouble = ((System.Windows.Controls.RadioButton)(target));
            this.rbArrow3_UpDouble.Checked += new System.Windows.RoutedEventHandler(this.rbArrow_Checked);
            return;
            case 108:
            this.rbArrow4_UpDouble = ((System.Windows.Controls.RadioButton)(target));
            this.rbArrow4_UpDouble.Checked += new System.Windows.RoutedEventHandler(this.rbArrow_Checked);
            return;
            case 109:
            this.rbArrow6_Up = ((System.Windows.Controls.RadioButton)(target));
            this.rbArrow6_Up.Checked += new System.Windows.RoutedEventHandler(this.rbArrow_Checked);
            return;
            case 110:
            this.tbCustomArrow = ((System.Windows.Controls.TextBox)(target));
            return;
            case 111:
            this.btnSetCustomArrow = ((System.Windows.Controls.Button)(target));
            this.btnSetCustomArrow.Click += new System.Windows.RoutedEventHandler(this.btnSetCustomArrow_Click);
            return;
            case 112:
            this.checkBoxPfeiltyp = ((System.Windows.Controls.CheckBox)(target));
            this.checkBoxPfeiltyp.Checked += new System.Windows.RoutedEventHandler(this.CheckBoxPfeiltyp_Checked);
            this.checkBoxPfeiltyp.Unchecked += new System.Windows.RoutedEventHandler(this.CheckBoxPfeiltyp_Unchecked);
            return;
            case 113:
            this._cbOptionArrowImage = ((System.Windows.Controls.CheckBox)(target));
            this._cbOptionArrowImage.Click += new System.Windows.RoutedEventHandler(this._cbOptionArrowImage_Click);
            return;
            case 114:
            this._btnArrowUp = ((System.Windows.Controls.Button)(target));
            this._btnArrowUp.Click += new System.Windows.RoutedEventHandler(this.AddLogo);
            return;
            case 115:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.DeleteImage_Click);
            return;
            case 116:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Button_Click_2);
            return;
            case 117:
            this._cbOptionArrowImageX = ((System.Windows.Controls.CheckBox)(target));
            this._cbOptionArrowImageX.Click += new System.Windows.RoutedEventHandler(this._cbOptionArrowImage_Click);
            return;
            case 118:
            this._btnArrowDw = ((System.Windows.Controls.Button)(target));
            this._btnArrowDw.Click += new System.Windows.RoutedEventHandler(this.AddLogo);
            return;
            case 119:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.DeleteImage_Click);
            return;
            case 120:
            this._cbOptionArrowImageWf = ((System.Windows.Controls.CheckBox)(target));
            this._cbOptionArrowImageWf.Click += new System.Windows.RoutedEventHandler(this._cbOptionArrowImageWf_Click);
            return;
            case 121:
            this._btnArrowWf = ((System.Windows.Controls.Button)(target));
            this._btnArrowWf.Click += new System.Windows.RoutedEventHandler(this.AddLogo);
            return;
            case 122:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.DeleteImage_Click);
            return;
            case 123:
            this._cbOptionArrowImageWfUp = ((System.Windows.Controls.CheckBox)(target));
            this._cbOptionArrowImageWfUp.Click += new System.Windows.RoutedEventHandler(this._cbOptionArrowImageWf_Click);
            return;
            case 124:
            this._btnArrowWfUp = ((System.Windows.Controls.Button)(target));
            this._btnArrowWfUp.Click += new System.Windows.RoutedEventHandler(this.AddLogo);
            return;
            case 125:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.DeleteImage_Click);
            return;
            case 126:
            this._cbOptionArrowImageWfDw = ((System.Windows.Controls.CheckBox)(target));
            this._cbOptionArrowImageWfDw.Click += new System.Windows.RoutedEventHandler(this._cbOptionArrowImageWf_Click);
            return;
            case 127:
            this._btnArrowWfDw = ((System.Windows.Controls.Button)(target));
            this._btnArrowWfDw.Click += new System.Windows.RoutedEventHandler(this.AddLogo);
            return;
            case 128:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.DeleteImage_Click);
            return;
            case 129:
            this._sldScaleArrowX = ((System.Windows.Controls.Slider)(target));
            return;
            case 130:
            this._sldScaleArrowY = ((System.Windows.Controls.Slider)(target));
            return;
            case 131:
            this.gradientPropsInput1 = ((IxleTec.GradientPropsInput)(target));
            return;
            case 132:
            this.gradientPropsInput2 = ((IxleTec.GradientPropsInput)(target));
            return;
            case 133:
            this.expanderEBT = ((System.Windows.Controls.Expander)(target));
            return;
            case 134:
            this.ebtPopup = ((System.Windows.Controls.Primitives.Popup)(target));
            return;
            case 135:
            this.cbEBTPopup_BackgroundColor = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 136:
            this.cbEBTPopup_TextColor = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 137:
            this.cbEBTPopup_Font = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 138:
            this.cbEBTPopup_FontSize = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 139:
            this.cbEBTPopup_TextColumn = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 140:
            this.cbEBTPopup_ImageColumn = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 141:
            this.cbEBTPopup_Image = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 142:
            this.cbEBTPopup_ImageMargin = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 143:
            this.cbEBTPopup_ImageShadow = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 144:
            this.cbEBTPopup_ImageTop = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 145:
            this.cbEBTPopup_ImageStretch = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 146:
            this.btnEbtPopupOK = ((System.Windows.Controls.Button)(target));
            this.btnEbtPopupOK.Click += new System.Windows.RoutedEventHandler(this.btnEbtPopupOK_Click);
            return;
            case 147:
            this.btnEbtPopupCancel = ((System.Windows.Controls.Button)(target));
            this.btnEbtPopupCancel.Click += new System.Windows.RoutedEventHandler(this.btnEbtPopupCancel_Click);
            return;
            case 148:
            this.sliderEBT_TextSelector = ((System.Windows.Controls.Slider)(target));
            this.sliderEBT_TextSelector.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.sliderEBT_TextSelector_ValueChanged);
            return;
            case 149:
            this.dgEBT = ((Microsoft.Windows.Controls.DataGrid)(target));
            this.dgEBT.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.dgEBT_SelectionChanged);
            this.dgEBT.ContextMenuOpening += new System.Windows.Controls.ContextMenuEventHandler(this.EBTContextMenu_MenuOpening);
            return;
            case 150:
            this.dgEBTSelectAll = ((System.Windows.Controls.MenuItem)(target));
            this.dgEBTSelectAll.Click += new System.Windows.RoutedEventHandler(this.dgEBTSelectAll_Click);
            return;
            case 151:
            this.dgEBTCopyAttributes = ((System.Windows.Controls.MenuItem)(target));
            this.dgEBTCopyAttributes.Click += new System.Windows.RoutedEventHandler(this.dgEBTCopyAttributes_Click);
            return;
            case 154:
            this.comboDateTimeFormat = ((System.Windows.Controls.ComboBox)(target));
            this.comboDateTimeFormat.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.comboDateTimeFormat_SelectionChanged);
            return;
            case 155:
            this.ebtCC = ((System.Windows.Controls.ContentControl)(target));
            return;
            case 157:
            this.cbShadowColors = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 158:
            this.btSetShadowDefaults = ((System.Windows.Controls.Button)(target));
            this.btSetShadowDefaults.Click += new System.Windows.RoutedEventHandler(this.btSetShadowDefaults_Click);
            return;
            case 159:
            this.btSetMiscEffectsDefault = ((System.Windows.Controls.Button)(target));
            this.btSetMiscEffectsDefault.Click += new System.Windows.RoutedEventHandler(this.btSetMiscEffectsDefault_Click);
            return;
            case 160:
            this.expTextBoxProps = ((System.Windows.Controls.Expander)(target));
            return;
            case 161:
            this._cbTbBorder = ((System.Windows.Controls.CheckBox)(target));
            this._cbTbBorder.Click += new System.Windows.RoutedEventHandler(this._cbTbBorder_Click);
            return;
            case 162:
            this._cbImgBorder = ((System.Windows.Controls.CheckBox)(target));
            this._cbImgBorder.Click += new System.Windows.RoutedEventHandler(this._cbImgBorder_Click);
            return;
            case 163:
            this._btnAddTextBox = ((System.Windows.Controls.Button)(target));
            this._btnAddTextBox.Click += new System.Windows.RoutedEventHandler(this._btnAddTextBox_Click);
            return;
            case 164:
            this._btnAddLogo = ((System.Windows.Controls.Button)(target));
            this._btnAddLogo.Click += new System.Windows.RoutedEventHandler(this._btnAddLogo_Click);
            return;
            case 165:
            this._cbxFontType = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 166:
            this._cbxFontsWeight = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 167:
            this._cbxBmpTbColor = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 168:
            this._sldBmp = ((System.Windows.Controls.Slider)(target));
            return;
            case 169:
            this._tbSliderValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 170:
            this._cbTbSlBorder = ((System.Windows.Controls.CheckBox)(target));
            this._cbTbSlBorder.Click += new System.Windows.RoutedEventHandler(this._cbTbSlBorder_Click);
            return;
            case 171:
            this._cbImgSlBorder = ((System.Windows.Controls.CheckBox)(target));
            this._cbImgSlBorder.Click += new System.Windows.RoutedEventHandler(this._cbImgSlBorder_Click);
            return;
            case 172:
            this._btnAddTextBoxSl = ((System.Windows.Controls.Button)(target));
            this._btnAddTextBoxSl.Click += new System.Windows.RoutedEventHandler(this._btnAddTextBoxSl_Click);
            return;
            case 173:
            this._btnAddLogoSl = ((System.Windows.Controls.Button)(target));
            this._btnAddLogoSl.Click += new System.Windows.RoutedEventHandler(this._btnAddLogo_Click);
            return;
            case 174:
            this._lstBoxSlide = ((System.Windows.Controls.ListBox)(target));
            return;
            case 175:
            this._btnAddSlide = ((System.Windows.Controls.Button)(target));
            this._btnAddSlide.Click += new System.Windows.RoutedEventHandler(this._btnAddSlide_Click);
            return;
            case 176:
            this._btnRemoveSlide = ((System.Windows.Controls.Button)(target));
            this._btnRemoveSlide.Click += new System.Windows.RoutedEventHandler(this._btnRemoveSlide_Click);
            return;
            case 177:
            this._sldBmpSlTime = ((System.Windows.Controls.Slider)(target));
            return;
            case 178:
            this._tbSliderValueSlTime = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 179:
            this._cbxFontTypeSl = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 180:
            this._cbxFontsWeightSl = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 181:
            this._cbxBmpTbColorSl = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 182:
            this._sldBmpSl = ((System.Windows.Controls.Slider)(target));
            return;
            case 183:
            this._tbSliderValueSl = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 184:
            this.CheckBoxBW = ((System.Windows.Controls.CheckBox)(target));
            this.CheckBoxBW.Click += new System.Windows.RoutedEventHandler(this.CheckBoxBW_Click);
            return;
            case 185:
            this._cbBWShowLayoutX = ((System.Windows.Controls.CheckBox)(target));
            this._cbBWShowLayoutX.Click += new System.Windows.RoutedEventHandler(this._cbBWShowLayout_Click);
            return;
            case 186:
            this._btBitteWartenBildÄndern = ((System.Windows.Controls.Button)(target));
            this._btBitteWartenBildÄndern.Click += new System.Windows.RoutedEventHandler(this._btBitteWartenBildÄndern_Click);
            return;
            case 187:
            this.CheckBoxBS = ((System.Windows.Controls.CheckBox)(target));
            this.CheckBoxBS.Click += new System.Windows.RoutedEventHandler(this.CheckBoxBS_Click);
            return;
            case 188:
            this._cbBSShowLayoutX = ((System.Windows.Controls.CheckBox)(target));
            this._cbBSShowLayoutX.Click += new System.Windows.RoutedEventHandler(this._cbBSShowLayout_Click);
            return;
            case 189:
            this._btBitteSprechenBildÄndern = ((System.Windows.Controls.Button)(target));
            this._btBitteSprechenBildÄndern.Click += new System.Windows.RoutedEventHandler(this._btBitteSprechenBildÄndern_Click);
            return;
            case 190:
            this._cbxFormatLW = ((System.Windows.Controls.ComboBox)(target));
            this._cbxFormatLW.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._cbxFormatLW_SelectionChanged);
            return;
            case 191:
            this._cbxLevelWindowX = ((System.Windows.Controls.ComboBox)(target));
            this._cbxLevelWindowX.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this._cbxFormatLW_SelectionChanged);
            return;
            case 192:
            this._cbxFontTypeLW = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 193:
            this._cbxFontsWeightLW = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 194:
            this._cbxBmpTbColorLW = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 195:
            this._sldLW = ((System.Windows.Controls.Slider)(target));
            return;
            case 196:
            this._tbSliderValueLW = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 197:
            this._btnDoorState1 = ((System.Windows.Controls.Button)(target));
            this._btnDoorState1.Click += new System.Windows.RoutedEventHandler(this.AddLogo);
            return;
            case 198:
            ((System.Windows.Controls.RadioButton)(target)).Click += new System.Windows.RoutedEventHandler(this.DoorStateRadioButton_Click);
            return;
            case 199:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.DeleteImage_Click);
            return;
            case 200:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Button_Click_2);
            return;
            case 201:
            this._btnDoorState2 = ((System.Windows.Controls.Button)(target));
            this._btnDoorState2.Click += new System.Windows.RoutedEventHandler(this.AddLogo);
            return;
            case 202:
            ((System.Windows.Controls.RadioButton)(target)).Click += new System.Windows.RoutedEventHandler(this.DoorStateRadioButton_Click);
            return;
            case 203:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.DeleteImage_Click);
            return;
            case 204:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Button_Click_3);
            return;
            case 205:
            this._btnDoorState3 = ((System.Windows.Controls.Button)(target));
            this._btnDoorState3.Click += new System.Windows.RoutedEventHandler(this.AddLogo);
            return;
            case 206:
            ((System.Windows.Controls.RadioButton)(target)).Click += new System.Windows.RoutedEventHandler(this.DoorStateRadioButton_Click);
            return;
            case 207:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.DeleteImage_Click);
            return;
            case 208:
            this.TabItemBackground = ((System.Windows.Controls.TabItem)(target));
            return;
            case 209:
            this._brd = ((System.Windows.Controls.Border)(target));
            return;
            case 210:
            this._grdBackground = ((System.Windows.Controls.Grid)(target));
            return;
            case 211:
            this.BgCanvasBackground = ((System.Windows.Controls.Canvas)(target));
            return;
            case 212:
            this.BgCanvasGradient = ((System.Windows.Controls.Canvas)(target));
            return;
            case 213:
            this.BgCanvasImage = ((System.Windows.Controls.Canvas)(target));
            return;
            case 214:
            this.btnLoadBackgroundImage = ((System.Windows.Controls.Button)(target));
            this.btnLoadBackgroundImage.Click += new System.Windows.RoutedEventHandler(this.btnLoadBackgroundImage_Click);
            return;
            case 215:
            this.btnClearBackgroundImage = ((System.Windows.Controls.Button)(target));
            this.btnClearBackgroundImage.Click += new System.Windows.RoutedEventHandler(this.btnClearBackgroundImage_Click);
            return;
            case 216:
            this.tbImageFile = ((System.Windows.Controls.TextBox)(target));
            return;
            case 217:
            this.expBgGradient = ((System.Windows.Controls.Expander)(target));
            return;
            case 218:
            this.sliderBgGradientColor3Offset = ((System.Windows.Controls.Slider)(target));
            return;
            case 219:
            this.sliderBgGradientOpacity = ((System.Windows.Controls.Slider)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
