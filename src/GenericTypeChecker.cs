using System;
internal static class GenericTypeChecker
{
    public static readonly Type ListType;
    public static readonly Type GenericDefinitionType;
    public static readonly Type ArrayType;
    public static readonly Type EnumType;
    public static bool IsKnownGeneric(Type type)
    {
        if (type.IsGenericType)
        {
            return type.GetGenericTypeDefinition() == GenericDefinitionType;
        }
        return false;
    }
}
