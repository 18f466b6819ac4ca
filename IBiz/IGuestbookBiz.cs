/*
 * Business-layer contract for saving, deleting, updating, loading by SysNo and listing guestbook
 * entries.
 */
using System.Collections.Generic;
using Guestbook.Model;

namespace Guestbook.IBiz
{
    public interface IGuestbookBiz
    {
        void Save(GuestbookInfo entity);
        void Delete(GuestbookInfo entity);
        void Update(GuestbookInfo entity);
        GuestbookInfo Load(int sysNo);
        IList<GuestbookInfo> GetList();
    }
}
