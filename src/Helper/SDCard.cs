using System.IO;

namespace IxleTec.Helper
{
   public static class SDCard
   {
      /// <summary>
      /// Root folder of the first removable drive that is ready, or null when there is none.
      /// </summary>
      public static string FindRemovableDrive()
      {
         foreach (DriveInfo drive in DriveInfo.GetDrives())
         {
            if (drive.DriveType == DriveType.Removable && drive.IsReady)
            {
               return drive.RootDirectory.FullName;
            }
         }
         return null;
      }

      /// <summary>
      /// Copies the files of Source (not its subfolders) into Target, overwriting files of the same name.
      /// </summary>
      public static void CopyFolder(string Source, string Target)
      {
         foreach (FileInfo file in new DirectoryInfo(Source).GetFiles())
         {
            file.CopyTo(Path.Combine(Target, file.Name), true);
         }
      }

      /// <summary>
      /// Deletes every file and folder in Folder. Entries marked as system (such as
      /// "System Volume Information" on a card) are left, as Windows refuses to delete them.
      /// </summary>
      public static void EmptyFolder(string Folder)
      {
         DirectoryInfo dir = new DirectoryInfo(Folder);
         foreach (FileInfo file in dir.GetFiles())
         {
            if ((file.Attributes & FileAttributes.System) == 0)
            {
               file.Delete();
            }
         }
         foreach (DirectoryInfo sub in dir.GetDirectories())
         {
            if ((sub.Attributes & FileAttributes.System) == 0)
            {
               sub.Delete(true);
            }
         }
      }
   }
}
