using System.Reflection;

namespace RenteVo.Utilities
{
    public static class ReflectionUtils
    {
        /// <summary>
        /// Copies the values of the base type's public writable properties and public fields from
        /// source to target; members the derived type adds are left as they are.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase source, TDerived target)
            where TDerived : TBase
        {
            if (source == null || target == null)
            {
                return;
            }
            var type = typeof(TBase);
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(target, property.GetValue(source));
                }
            }
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!field.IsInitOnly)
                {
                    field.SetValue(target, field.GetValue(source));
                }
            }
        }
    }
}
