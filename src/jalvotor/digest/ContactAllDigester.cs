/*
 * Turns a complete contact-list message from a remote device into MyContact objects, each with its
 * phone numbers, and hands the list to ContactViewerManager for that device. Digest is reached
 * through the singleton and is serialized by a static lock, so concurrent messages are parsed one
 * at a time. Parsing splits the message on marker strings from Constants. Each field value is then
 * read with TextUtils.GetSubstring, using that field's start and end markers.
 */
using net.jalvotor.contact;
using net.jalvotor.device;
using net.jalvotor.utils;
using net.dalvoro.utils;
using System;
using System.Collections.Generic;

namespace net.jalvotor.digest
{
    public class ContactAllDigester
    {
        /// <summary>
        /// Single shared instance created eagerly; the private constructor keeps callers on
        /// Instance.
        /// </summary>
        private static readonly ContactAllDigester instance = new ContactAllDigester();
        private static readonly object forSynchronize = new object();

        private string className = typeof(ContactAllDigester).Name;

        private ContactAllDigester()
        {
        }

        public static ContactAllDigester Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Nothing happens unless the message already holds the end marker, so a partial message is
        /// not parsed. Any exception while parsing is logged and the whole batch is dropped,
        /// because SetAll is reached only after both loops finish.
        /// </summary>
        public void Digest(string message, string remoteIp)
        {
            lock (ContactAllDigester.forSynchronize)
            {
                try
                {
                    if (message.Contains(Constants.CONTACT_ALL_END))
                    {
                        string remoteDeviceId = TextUtils.GetSubstring(message, Constants.DEVICE_ID_START, Constants.DEVICE_ID_END);
                        // Only a device that DeviceManager reports as authorized may replace the
                        // contact list; others are dropped without a log entry.
                        if (DeviceManager.Instance.GetAuthorizedDeviceById(remoteDeviceId) != null)
                        {
                            List<MyContact> contacts = new List<MyContact>();
                            // Splitting on the contact start marker makes the text before the
                            // first contact the first piece. The display-name check below filters
                            // out that header and any other piece that is not a contact.
                            foreach (string contact in message.Split(new string[] { Constants.CONTACT_START }, StringSplitOptions.None))
                            {
                                if (contact.IndexOf(Constants.CONTACT_DISPLAY_NAME_START) != -1)
                                {
                                    string contactId = TextUtils.GetSubstring(contact, Constants.CONTACT_ID_START, Constants.CONTACT_ID_END);
                                    string displayName = TextUtils.GetSubstring(contact, Constants.CONTACT_DISPLAY_NAME_START, Constants.CONTACT_DISPLAY_NAME_END);
                                    MyContact myContact = new MyContact();
                                    // The contact is added before its fields are filled; the list
                                    // holds the same object, so the later assignments still show
                                    // up in it.
                                    contacts.Add(myContact);
                                    myContact.Id = contactId;
                                    myContact.DisplayName = displayName;
                                    List<ContactPhoneNumber> phoneNumbers = new List<ContactPhoneNumber>();
                                    myContact.PhoneNumbers = phoneNumbers;
                                    // Each contact piece is split again on the phone item marker,
                                    // and only pieces holding a phone number start marker become
                                    // entries. A contact with no numbers keeps an empty list, not
                                    // null.
                                    foreach (string phoneNumber in contact.Split(new string[] { Constants.CONTACT_PHONE_NUMBER_ITEM_START }, StringSplitOptions.None))
                                    {
                                        if (phoneNumber.IndexOf(Constants.CONTACT_PHONE_NUMBER_START) != -1)
                                        {
                                            // The contact id is read from the phone piece itself,
                                            // not copied from the enclosing contact.
                                            string contactIdPhone = TextUtils.GetSubstring(phoneNumber, Constants.CONTACT_ID_START, Constants.CONTACT_ID_END);
                                            string number = TextUtils.GetSubstring(phoneNumber, Constants.CONTACT_PHONE_NUMBER_START, Constants.CONTACT_PHONE_NUMBER_END);
                                            string type = TextUtils.GetSubstring(phoneNumber, Constants.CONTACT_PHONE_TYPE_START, Constants.CONTACT_PHONE_TYPE_END);
                                            ContactPhoneNumber contactPhoneNumber = new ContactPhoneNumber();
                                            phoneNumbers.Add(contactPhoneNumber);
                                            contactPhoneNumber.ContactId = contactIdPhone;
                                            contactPhoneNumber.Number = number;
                                            contactPhoneNumber.Type = type;
                                        }
                                    }
                                }
                            }
                            // An empty result does not call SetAll, so the viewer keeps whatever
                            // list it already had for this device.
                            if (contacts.Count > 0)
                            {
                                ContactViewerManager.Instance.SetAll(remoteDeviceId, contacts);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    MyLog.E(this.className, "Digest", e);
                }
            }
        }
    }
}
