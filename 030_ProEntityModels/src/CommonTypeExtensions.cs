/*
 * Converts entity-model values to and from platform types: an IUUID to and from a Guid, and an
 * IColor to and from a WPF Color. It also reorders items inside an ICollectionField. Conversions
 * into entity types create a new object through the supplied factory and then fill its fields.
 */
using Pro.Common.Collections;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Pro.EntityModels;

public static class CommonTypeExtensions
{
    public static Guid ToGuid(this IUUID uuid)
    {
        // A null UUID or an unparseable string returns a new random Guid instead of failing.
        return uuid is not null && Guid.TryParse(uuid.String, out var result)
            ? result
            : Guid.NewGuid();
    }

    public static IUUID ToUUID(this Guid guid, IEntityObjectFactory entityObjectFactory)
    {
        var u =  entityObjectFactory.Generate<IUUID>();
        u.String = guid.ToString();
        return u;
    }

    public static System.Windows.Media.Color ToColor(this IColor color)
    {
        return System.Windows.Media.Color.FromArgb(
            (byte)color.Alpha,
            (byte)color.Red,
            (byte)color.Green,
            (byte)color.Blue);
    }

    public static IColor ToEntityColor(this System.Windows.Media.Color color, IEntityObjectFactory entityObjectFactory)
    {
        var c = entityObjectFactory.Generate<IColor>();
        c.Red = color.R;
        c.Green = color.G;
        c.Blue = color.B;
        c.Alpha = color.A;
        return c;
    }

    /// <summary>
    /// Moves the found items to moveIndex as one run in list order and skips absent ones.
    /// </summary>
    public static void MoveTo<T>(this ICollectionField<T> collection, IReadOnlyList<T> items, int moveIndex)
    {
        foreach (var item in items)
        {
            var index = collection.IndexOf(item);
            if (index < 0)
            {
                continue;
            }

            // Removing an earlier item shifts the target left. For example, moving A in A,B,C,D to
            // 3 removes A, gives index 2, and yields B,C,A,D.
            if (index < moveIndex)
            {
                moveIndex--;
            }

            collection.RemoveAt(index);
            collection.Insert(moveIndex++, item);
        }
    }
}
