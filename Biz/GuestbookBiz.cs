/*
 * Passes each guestbook entry operation (save, delete, update, load by number, list) straight to
 * one data-access object and returns its result unchanged.
 */
using System.Collections.Generic;
using Guestbook.IBiz;
using Guestbook.IDal;
using Guestbook.Model;
using Guestbook.Unity;


namespace Guestbook.Biz
{
    public class GuestbookBiz : IGuestbookBiz
    {

        /// <summary>
        /// Resolved through UnityHelper under the "DalType" key as each instance is built, and all
        /// five methods share it.
        /// </summary>
        private IGuestbookDal _guestbookDal = UnityHelper.UnityToT<IGuestbookDal>("DalType");



        public void Save(GuestbookInfo entity)
        {
            _guestbookDal.Save(entity);
        }
        public void Delete(GuestbookInfo entity)
        {
            _guestbookDal.Delete(entity);
        }
        public void Update(GuestbookInfo entity)
        {
            _guestbookDal.Update(entity);
        }
        public GuestbookInfo Load(int sysNo)
        {
            return _guestbookDal.Load(sysNo);
        }
        public IList<GuestbookInfo> GetList()
        {
            return _guestbookDal.GetList();
        }
    }
}
