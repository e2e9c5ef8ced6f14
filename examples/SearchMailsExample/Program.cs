/*
 * Builds a contact for each argument after the first, opens the SearchMails dialog modally with
 * the list index taken from the first argument, then prints the pressed-button code and one
 * "name,account" line for each selected entry.
 */
using System;
using System.Collections.Generic;
using Aspose.Email.PersonalInfo;
using MILAVO;

namespace SearchMailsExample
{
    /// <summary>
    /// Does the calling mail-archive program's part: arguments are the list index, then one
    /// contact per argument as "Display Name,address".
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            List<Contact> contacts = new List<Contact>();
            for (int i = 1; i < args.Length; i++)
            {
                // The limit of 2 keeps commas after the first inside the address; an argument with
                // no comma gives a contact with no address.
                string[] parts = args[i].Split(new[] { ',' }, 2);
                Contact contact = new Contact { DisplayName = parts[0] };
                if (parts.Length == 2)
                    contact.EmailAddresses.Add(new EmailAddress { Address = parts[1] });
                contacts.Add(contact);
            }
            // With no arguments the index is 0; a first argument that is not a number makes
            // int.Parse throw.
            SearchMails dialog = new SearchMails(contacts.ToArray(), args.Length > 0 ? int.Parse(args[0]) : 0);
            dialog.strMessageBoxCaption = "Mail Archive";
            dialog.ShowDialog();
            Console.WriteLine(dialog.iButtonPressed);
            // Names and accounts are read as pairs by position, so the two lists are indexed
            // together.
            for (int i = 0; i < dialog.strUserName.Count; i++)
                Console.WriteLine(dialog.strUserName[i] + "," + dialog.strAccountsSelected[i]);
        }
    }
}
