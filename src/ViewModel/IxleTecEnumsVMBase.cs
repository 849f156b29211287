/*
 * Base for view models that wrap one TEazProject, fixed at construction. It gives derived classes
 * change notification and lookup of localized text by id.
 */
using IxleTec.Entities;
using RootLibrary.WPF.Localization;
using System.ComponentModel;

namespace IxleTec.ViewModel
{
    public class IxleTecEnumsVMBase : INotifyPropertyChanged
    {
        readonly TEazProject _eazProject;

        protected IxleTecEnumsVMBase(TEazProject eazProject)
        {
            this._eazProject = eazProject;
        }

        public TEazProject EazProject { get { return _eazProject; } }

        /// <summary>
        /// This event is separate from the project's own PropertyChanged, so changes made through
        /// EazProject don't raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected string GetLocTxt(string id)
        {
            string loc;
            new LocText(id).ResolveLocalizedValue(out loc);
            return loc;
        }
    }

}
