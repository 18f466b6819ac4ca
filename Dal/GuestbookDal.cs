/*
 * Stores guestbook entries as one binary-serialized list in Guestbook.dat, found relative to the
 * current working directory. Every public method reads the whole list through Read and changes it
 * in memory. Save, Delete and Update then write it all back through Write, so nothing is cached
 * between calls. SysNo is the key: Save assigns it, and Delete, Update and Load match on it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Guestbook.IDal;
using Guestbook.Model;

namespace Guestbook.Dal
{
    /// <summary>
    /// Keeps the entries with BinaryFormatter in "Guestbook.dat" in the working folder.
    /// </summary>
    public class GuestbookDal : IGuestbookDal
    {
        public void Save(GuestbookInfo entity)
        {
            List<GuestbookInfo> list = Read();
            // SysNos 2 and 3 give 4, so numbers freed below the maximum are not reused; the
            // caller's object gets the number.
            entity.SysNo = list.Count == 0 ? 1 : list.Max(item => item.SysNo) + 1;
            list.Add(entity);
            Write(list);
        }
        public void Delete(GuestbookInfo entity)
        {
            Write(Read().Where(item => item.SysNo != entity.SysNo).ToList());
        }
        public void Update(GuestbookInfo entity)
        {
            Write(Read().Select(item => item.SysNo == entity.SysNo ? entity : item).ToList());
        }
        public GuestbookInfo Load(int sysNo)
        {
            // Find gives null when no entry has this SysNo.
            return Read().Find(item => item.SysNo == sysNo);
        }
        public IList<GuestbookInfo> GetList()
        {
            return Read();
        }

        private static List<GuestbookInfo> Read()
        {
            return File.Exists("Guestbook.dat")
                ? (List<GuestbookInfo>)new BinaryFormatter().Deserialize(new MemoryStream(File.ReadAllBytes("Guestbook.dat")))
                : new List<GuestbookInfo>();
        }
        private static void Write(List<GuestbookInfo> list)
        {
            MemoryStream stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, list);
            File.WriteAllBytes("Guestbook.dat", stream.ToArray());
        }
    }
}
