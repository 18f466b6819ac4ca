/*
 * Checks one save, update, load and delete round trip on a fresh Guestbook.dat, so numbering
 * starts at 1.
 */
using System.IO;
using System.Linq;
using Guestbook.IBiz;
using Guestbook.Model;
using Guestbook.Unity;
using Xunit;

namespace Guestbook.Tests
{
    public class GuestbookBizTests
    {
        [Fact]
        public void SaveListUpdateLoadDelete()
        {
            File.Delete("Guestbook.dat");
            IGuestbookBiz biz = UnityHelper.UnityToT<IGuestbookBiz>();
            GuestbookInfo first = new GuestbookInfo { GuestName = "Ann" };
            biz.Save(first);
            biz.Save(new GuestbookInfo());
            // first kept SysNo 1 from Save, which Update and Delete match on.
            first.GuestMessage = "Changed";
            biz.Update(first);
            Assert.Equal("Changed", biz.Load(1).GuestMessage);
            biz.Delete(first);
            Assert.Null(biz.Load(1));
            // Only SysNo 2 remains, so first is saved again as 3.
            biz.Save(first);
            Assert.Equal(new[] { 2, 3 }, biz.GetList().Select(item => item.SysNo));
        }
    }
}
