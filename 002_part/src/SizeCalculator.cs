using System;
using System.Reflection;
using System.Runtime.InteropServices;

/// <summary>
/// Sizes for device arrays and textures: bytes of one component of an array format, bytes of an
/// element type, and the number of channels an element type carries.
/// </summary>
internal static class SizeCalculator
{
    /// <summary>
    /// Bytes of one component of the given array format: 1 for 8-bit, 2 for 16-bit and half, 4 for
    /// 32-bit and float.
    /// </summary>
    public static uint GetSize(CodeValue format)
    {
        switch (format)
        {
            case CodeValue.UInt8:
            case CodeValue.Int8:
                return 1u;
            case CodeValue.UInt16:
            case CodeValue.Int16:
            case CodeValue.Half:
                return 2u;
            case CodeValue.UInt32:
            case CodeValue.Int32:
            case CodeValue.Float:
                return 4u;
            default:
                throw new ArgumentOutOfRangeException(nameof(format));
        }
    }

    public static uint lfy(CodeValue format)
    {
        return GetSize(format);
    }

    /// <summary>
    /// Marshalled size of an element type in bytes.
    /// </summary>
    public static uint GetSize(Type type)
    {
        return (uint)Marshal.SizeOf(type);
    }

    /// <summary>
    /// Channels of an element type: 1 for a primitive, otherwise the number of instance fields of
    /// the struct, which must all be of one primitive type (a 2- or 4-component vector).
    /// </summary>
    public static int GetChannelCount(Type type)
    {
        if (type.IsPrimitive)
        {
            return 1;
        }
        FieldInfo[] fields = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (fields.Length == 0 || fields.Length > 4)
        {
            throw new ArgumentException(type.FullName);
        }
        Type component = fields[0].FieldType;
        foreach (FieldInfo field in fields)
        {
            if (field.FieldType != component || !component.IsPrimitive)
            {
                throw new ArgumentException(type.FullName);
            }
        }
        return fields.Length;
    }
}
