/*
 * Looks up Android resource IDs by name at run time, using reflection over the generated
 * Resource.Layout, Resource.String and Resource.Id classes.
 */
using System;
using ValvaLor.Shared.Droid.Services;
using System.Reflection;

namespace ValvaLor.Cobalt.Droid.Services
{
    public class LayoutManager : ILayoutManager
    {
        public int GetLayoutByName(string name)
        {
            var type = typeof(Resource.Layout);
            return GetValue(type, name);
        }

        public int GetStringByName(string name)
        {
            var type = typeof(Resource.String);
            return GetValue(type, name);
        }

        public int GetIdByName(string name)
        {
            var type = typeof(Resource.Id);
            return GetValue(type, name);
        }

        /// <summary>
        /// Searches public fields first, then public properties, for an exact, case-sensitive name
        /// match. The Type object passed to GetValue is ignored for static members. A missing name
        /// or a non-int value returns 0; for example, a name that is absent from Resource.Id gives
        /// 0.
        /// </summary>
        public int GetValue(Type type, string name)
        {
            object value = null;

            foreach (var field in type.GetFields())
            {
                if (field.Name == name)
                {
                    value = field.GetValue(type);
                    break;
                }
            }

            if (value == null)
            {
                foreach (var field in type.GetProperties())
                {
                    if (field.Name == name)
                    {
                        value = field.GetValue(type);
                        break;
                    }
                }
            }

            if (value is int)
            {
                var val = (int)value;
                return val;
            }

            return 0;
        }
    }
}
