/*
 * Takes a snapshot of the local machine's non-driver Windows services, turning each into a plain
 * clsItem record of name, display name and status text, all collected in an untyped ArrayList. It
 * also lists the .mdb files directly inside one folder.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.ServiceProcess;
using System.Windows.Forms;

namespace UNGDUNG
{
    class myConst
    {
        public const short MDF = 1;
        public const short LDF = 1;
    }
    class myArray
    {
        public ArrayList GetMyServices()
        {
            ArrayList al = new ArrayList();
            clsItem it;
            ServiceController sv;
            // get list service
            ServiceController[] sc = ServiceController.GetServices();
            // The status is stored as the enum's name text, such as "Running", so the list does
            // not change later when a service changes state.
            for (int i = 0; i < sc.Length; i++)
            {
                sv = sc[i];
                it = new clsItem();
                it.name = sv.ServiceName;
                it.displayname = sv.DisplayName;
                it.status = sv.Status.ToString();
                al.Add(it);
            }
            return al;
        }
    }
    class clsItem
    {
        public string name = "";
        public string displayname = "";
        public string status = "";
    }
    class clsFile
    {
        public List<FileInfo> GetFiles(string path)
        {
            List<FileInfo> files= new List<FileInfo>();
            DirectoryInfo di = new DirectoryInfo(path);
            // A missing folder gives an empty list instead of an exception, and subfolders are not
            // searched.
            if (di.Exists)
            {
                foreach (FileInfo fi in di.GetFiles("*.mdb"))
                    files.Add(fi);
            
            }
            return files;
        }
    }
    public enum ServiceType:short
    {
        Start=1,
        Stop=2,
        Pause=3,
        Continue=4
    }
}
