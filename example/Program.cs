/*
 * Resolves IGuestbookBiz through UnityHelper, saves one entry built from the command-line
 * arguments, then prints the SysNo, name, sex and message of each stored entry.
 */
using System;
using Guestbook.IBiz;
using Guestbook.Model;
using Guestbook.Unity;

namespace Guestbook.Example
{
    /// <summary>
    /// Saves the entry NAME SEX MESSAGE, then prints every entry.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            IGuestbookBiz biz = UnityHelper.UnityToT<IGuestbookBiz>();
            // Fewer than three arguments or a non-integer sex make this line throw.
            biz.Save(new GuestbookInfo { GuestName = args[0], Sex = int.Parse(args[1]), GuestMessage = args[2] });
            foreach (GuestbookInfo entry in biz.GetList())
            {
                Console.WriteLine("{0} {1} {2} {3}", entry.SysNo, entry.GuestName, entry.Sex, entry.GuestMessage);
            }
        }
    }
}
