using System.Linq;
using Act.Framework;
using Act.Framework.Database;

namespace Keystroke.Utilities
{
    public class ActHelper
    {
        private readonly ActFramework actFramework;

        public ActHelper(ActFramework actFramework)
        {
            this.actFramework = actFramework;
        }

        // Null when the record type has no field of that name.
        public FieldDescriptor GetFieldDescriptor(string name, RecordType recordType)
        {
            return actFramework.Fields.GetFieldDescriptors(recordType).FirstOrDefault(field => field.Name == name);
        }
    }
}
