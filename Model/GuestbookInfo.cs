/*
 * Holds one guestbook entry as a plain serializable data object with a numeric key, guest name,
 * integer sex code and message text, each stored unchecked through its property.
 */
namespace Guestbook.Model {

    using System;

    /// <summary>
    /// Serialization through this attribute reads the private backing fields, not the properties.
    /// </summary>
    [Serializable]
    public class GuestbookInfo {
        private int _SysNo;

        private string _GuestName;

        private int _Sex;

        private string _GuestMessage;

        /// <summary>
        /// Each property is virtual so subclasses can override it; null strings and any integer
        /// pass straight through.
        /// </summary>
        public virtual int SysNo {
            get {
                return this._SysNo;
            }
            set {
                this._SysNo = value;
            }
        }

        public virtual string GuestName {
            get {
                return this._GuestName;
            }
            set {
                this._GuestName = value;
            }
        }

        public virtual int Sex {
            get {
                return this._Sex;
            }
            set {
                this._Sex = value;
            }
        }

        public virtual string GuestMessage {
            get {
                return this._GuestMessage;
            }
            set {
                this._GuestMessage = value;
            }
        }
    }
}
