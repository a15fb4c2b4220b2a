using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

namespace UpdateChecker
{
    /// <summary>
    /// A JSON object whose members read dynamically (obj.Status); a member the object lacks throws
    /// at run time. Nested objects are DynamicJsonObjects too, and arrays are lists of such values.
    /// </summary>
    public class DynamicJsonObject : DynamicObject
    {
        public IDictionary<string, object> Dictionary { get; private set; }

        public DynamicJsonObject(IDictionary<string, object> dictionary)
        {
            Dictionary = dictionary.ToDictionary(pair => pair.Key, pair => Wrap(pair.Value));
        }

        private static object Wrap(object value)
        {
            var dictionary = value as IDictionary<string, object>;
            if (dictionary != null)
                return new DynamicJsonObject(dictionary);

            var list = value as ArrayList;
            return list != null ? list.Cast<object>().Select(Wrap).ToList() : value;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            return Dictionary.TryGetValue(binder.Name, out result);
        }
    }
}
