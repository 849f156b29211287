using IxleTec.comboBoxValues;
using IxleTec.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace IxleTec.ViewModel
{
    /// <summary>
    /// Choice of the horizontal alignment of the project's floor text: left, center or right,
    /// named in the current UI language.
    /// </summary>
    public class IxleTecEnumsVMFloorTextHorAlign : IxleTecEnumsVMBase
    {
        readonly List<AlignPosition> _alignPositions;

        public IxleTecEnumsVMFloorTextHorAlign(TEazProject eazProject)
            : base(eazProject)
        {
            _alignPositions = new List<AlignPosition>()
            {
                new AlignPosition(GetLocTxt("IxleTec:UITxt:enumHorAlignLeft"), HorizontalAlignment.Left.ToString()),
                new AlignPosition(GetLocTxt("IxleTec:UITxt:enumHorAlignCenter"), HorizontalAlignment.Center.ToString()),
                new AlignPosition(GetLocTxt("IxleTec:UITxt:enumHorAlignRight"), HorizontalAlignment.Right.ToString())
            };
        }

        public List<AlignPosition> AlignPositions { get { return _alignPositions; } }

        /// <summary>
        /// The entry of the project's FloorTextHorAlign (none for Stretch); choosing one sets it.
        /// The combo box gives null while its list is replaced by the next project's; that is
        /// no choice.
        /// </summary>
        public AlignPosition SelectedAlignPosition
        {
            get { return _alignPositions.FirstOrDefault(a => a.HorAlign == EazProject.FloorTextHorAlign.ToString()); }
            set
            {
                if (value == null) return;
                EazProject.FloorTextHorAlign = (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), value.HorAlign);
                OnPropertyChanged("SelectedAlignPosition");
            }
        }
    }
}
