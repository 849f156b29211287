/*
 * Holds the projects loaded from the *.xml files in one folder, reloaded whenever ProjectPath is
 * set. Each file is loaded through Window1, set to the current UI language, and given a preview
 * size taken from the settings.
 */
using System;
using System.IO;
using IxleTec.Entities;

namespace IxleTec
{
    /// <summary>
    /// holds opened projects
    /// </summary>
    public class ProjectItems : System.Collections.ObjectModel.Collection<TEazProject>
    {
        private string _ProjectPath = "";
        public string ProjectPath
        {
            get { return _ProjectPath; }
            // Every assignment reloads the folder, even if the path has not changed.
            set
            {
                _ProjectPath = value;
                FillProjects(_ProjectPath);
            }
        }

        public ProjectItems()
        {
        }

        private void FillProjects(string prj_path)
        {
            // Remembers the file being loaded, so the error message can name it.
            string current = "";
            try
            {
                // Clearing comes first, so an empty path, or an error, leaves no stale projects
                // from an earlier folder.
                this.Clear();
                if (prj_path == string.Empty)
                    return;
                DirectoryInfo di = new DirectoryInfo(prj_path);
                foreach (FileInfo fi in di.GetFiles("*.xml", SearchOption.TopDirectoryOnly))
                {
                    current = fi.FullName;
                    TEazProject eazerProject = Window1.EazProject_LoadFromFile(fi.FullName);
                    Window1.SetEazProjectCurrentState(eazerProject, Window1.UILanguage);
                    eazerProject.LoadedFromFileName = fi.Name; // this is needed in menu to have a RadioButton
                    // Any other setting leaves the preview size that the loader set.
                    switch (Properties.Settings.Default.previewsize)
                    {
                        case "*":   //smallest
                            eazerProject.PreviewWidth = 80;
                            eazerProject.PreviewHeight = 60;
                            break;
                        case "**":
                            eazerProject.PreviewWidth = 106; // normal
                            eazerProject.PreviewHeight = 80;
                            break;
                        case "***": //biggest
                            eazerProject.PreviewWidth = 160;
                            eazerProject.PreviewHeight = 120;
                            break;
                    }
                    this.Add(eazerProject);
                }
            }
            catch (Exception err)
            {
                // The first failing file stops the loop. Projects loaded before it stay in the
                // collection, and later files are not loaded.
                System.Windows.MessageBox.Show(System.Windows.Application.Current.MainWindow, err.Message + " " + current);
            }
        }

    }
}
