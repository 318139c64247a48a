// Stand-in for the CRM host's framework API (Act.Framework): a plain database held in memory, seeded with a few
// contact fields and history types; the current user is an administrator unless the caller sets another role.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Act.Framework
{
    public enum RecordType { Contact, Company, Group }

    public enum DatabaseLockReason { SchemaChange }

    public class ActFramework
    {
        public ActFramework()
        {
            Database = new Act.Framework.Database.DatabaseManager();
            Fields = new Act.Framework.Database.FieldManager(Database);
            Contacts = new Act.Framework.Contacts.ContactManager(Fields);
            CurrentUser = new User { Role = Roles.Role_Administrator };

            Database.LockDatabase(DatabaseLockReason.SchemaChange);
            foreach (var field in new[] { "CONTACT:Contact", "COMPANY:Company", "BUSINESS_EMAIL:E-mail", "PHONE:Phone" })
            {
                string[] parts = field.Split(':');
                Fields.Save(new Act.Framework.Database.FieldDescriptor(parts[0], RecordType.Contact, Act.Framework.Database.FieldDataType.String) { Description = parts[1] });
            }
            Database.UnlockDatabase();
        }

        public Act.Framework.Histories.HistoryTypeManager HistoryTypes { get; } = new Act.Framework.Histories.HistoryTypeManager("Call Completed", "Meeting Held", "E-mail Sent");
        public Act.Framework.Contacts.ContactManager Contacts { get; }
        public Act.Framework.Database.DatabaseManager Database { get; }
        public Act.Framework.Database.FieldManager Fields { get; }
        public Act.Framework.PickLists.PickListManager PickLists { get; } = new Act.Framework.PickLists.PickListManager();
        public Roles Roles { get; } = new Roles();
        public User CurrentUser { get; }
    }

    public class Role
    {
        public Role(string name) { Name = name; }
        public string Name { get; }
    }

    public class Roles
    {
        public Role Role_Administrator { get; } = new Role("Administrator");
        public Role Role_Manager { get; } = new Role("Manager");
        public Role Role_Standard { get; } = new Role("Standard");
    }

    public class User
    {
        public Role Role { get; set; }
    }
}

namespace Act.Framework.Histories
{
    public class HistoryType
    {
        public HistoryType(string name) { Name = name; }
        public string Name { get; }
        public override string ToString() { return Name; }
    }

    public class HistoryTypeManager
    {
        private readonly HistoryType[] types;

        public HistoryTypeManager(params string[] names) { types = names.Select(name => new HistoryType(name)).ToArray(); }

        // The host filters system and user types; this database holds user types only.
        public HistoryType[] GetHistoryTypes(bool includeSystemTypes, bool includeUserTypes)
        {
            return includeUserTypes ? (HistoryType[])types.Clone() : new HistoryType[0];
        }
    }
}

namespace Act.Framework.Database
{
    public enum FieldDataType { String, Boolean, Number, Date }

    public enum FieldProperty { DataLength, PickListInfo }

    public class LengthAttribute
    {
        public LengthAttribute(int length) { Length = length; }
        public int Length { get; }
    }

    public class PickListAttribute
    {
        public PickListAttribute(Act.Framework.PickLists.PickList pickList, bool limitToList, bool allowMultiple, bool allowEdit, bool showDescription)
        {
            PickList = pickList;
        }

        public Act.Framework.PickLists.PickList PickList { get; }
    }

    public class FieldDescriptor
    {
        public FieldDescriptor(string name, RecordType recordType, FieldDataType dataType)
        {
            Name = name;
            Description = name;
            RecordType = recordType;
            DataType = dataType;
        }

        public string Name { get; }
        public string Description { get; set; }
        public RecordType RecordType { get; }
        public FieldDataType DataType { get; }
        public Dictionary<FieldProperty, object> Attributes { get; } = new Dictionary<FieldProperty, object>();
    }

    public class DatabaseManager
    {
        public bool IsLocked { get; private set; }
        public void LockDatabase(DatabaseLockReason reason) { IsLocked = true; }
        public void UnlockDatabase() { IsLocked = false; }
    }

    public class FieldManager
    {
        private readonly DatabaseManager database;
        private readonly List<FieldDescriptor> fields = new List<FieldDescriptor>();

        public FieldManager(DatabaseManager database) { this.database = database; }

        public FieldDescriptor[] GetFieldDescriptors(RecordType recordType)
        {
            return fields.Where(field => field.RecordType == recordType).ToArray();
        }

        public void Save(FieldDescriptor field)
        {
            if (!database.IsLocked)
                throw new InvalidOperationException("The database must be locked to change its schema.");
            if (GetFieldDescriptors(field.RecordType).Any(existing => existing.Name == field.Name))
                throw new InvalidOperationException("The field " + field.Name + " already exists.");
            fields.Add(field);
        }
    }
}

namespace Act.Framework.Contacts
{
    public class ContactFieldDescriptor
    {
        internal ContactFieldDescriptor(Act.Framework.Database.FieldDescriptor field)
        {
            Name = field.Name;
            Description = field.Description;
        }

        public string Name { get; }
        public string Description { get; }
    }

    public class ContactManager
    {
        private readonly Act.Framework.Database.FieldManager fields;

        public ContactManager(Act.Framework.Database.FieldManager fields) { this.fields = fields; }

        public ContactFieldDescriptor[] GetContactFieldDescriptors()
        {
            return fields.GetFieldDescriptors(RecordType.Contact).Select(field => new ContactFieldDescriptor(field)).ToArray();
        }
    }
}

namespace Act.Framework.PickLists
{
    public enum PickListType { StaticText }

    public class PickListItem
    {
        public PickListItem(string text, string description)
        {
            Text = text;
            Description = description;
        }

        public string Text { get; }
        public string Description { get; }
    }

    public class PickList
    {
        public PickList(PickListType type, string name)
        {
            Type = type;
            Name = name;
        }

        public PickListType Type { get; }
        public string Name { get; }
        public List<PickListItem> Items { get; } = new List<PickListItem>();
    }

    public class PickListCollection : List<PickList>
    {
    }

    public class PickListManager
    {
        private readonly PickListCollection pickLists = new PickListCollection();

        public PickListCollection GetPickLists()
        {
            var copy = new PickListCollection();
            copy.AddRange(pickLists);
            return copy;
        }

        public PickList CreatePickList(PickListType type, string name) { return new PickList(type, name); }

        public void UpdatePickList(PickList pickList)
        {
            if (!pickLists.Contains(pickList))
                pickLists.Add(pickList);
        }
    }
}
