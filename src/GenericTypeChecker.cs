using System;
using System.Collections.Generic;
internal static class GenericTypeChecker
{
    public static readonly Type ListType;
    public static readonly Type GenericDefinitionType;
    public static readonly Type ArrayType;
    public static readonly Type EnumType;
    static GenericTypeChecker()
    {
        ListType = typeof(List<>);
        // The one generic definition that the engine treats apart.
        GenericDefinitionType = typeof(Nullable<>);
        ArrayType = typeof(Array);
        EnumType = typeof(Enum);
    }
    public static bool IsKnownGeneric(Type type)
    {
        if (type.IsGenericType)
        {
            return type.GetGenericTypeDefinition() == GenericDefinitionType;
        }
        return false;
    }
}
