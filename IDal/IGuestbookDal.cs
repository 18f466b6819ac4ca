/*
 * Data-access contract with the same five entry operations as IGuestbookBiz, implemented by
 * GuestbookDal.
 */
using System.Collections.Generic;
using Guestbook.Model;

namespace Guestbook.IDal
{
    public interface IGuestbookDal
    {
        void Save(GuestbookInfo entity);
        void Delete(GuestbookInfo entity);
        void Update(GuestbookInfo entity);
        GuestbookInfo Load(int sysNo);
        IList<GuestbookInfo> GetList();
    }
}
