/*
 * Reflection-based equality comparer for derived comparers. Two objects are equal when they have
 * the same runtime type and every public instance property holds an equal value. The hash code is
 * built from the same properties.
 */
using System.Reflection;

namespace Norrador.Core.BaseDomainModels.Comparers.Base;

public abstract class DomainComparerBase<T> : IEqualityComparer<T>
    where T : class
{
    public bool Equals(T? x, T? y)
    {
        // Обработка случаев, когда один из объектов null
        if (x == null && y == null)
        {
            return true;
        }

        if (x == null || y == null)
        {
            return false;
        }

        // Если ссылки одинаковы, объекты равны
        if (ReferenceEquals(x, y))
        {
            return true;
        }

        // Если типы объектов разные, они не равны
        Type typeX = x.GetType();
        Type typeY = y.GetType();
        // Runtime types are compared, so a derived instance never equals a base instance with the
        // same values.
        if (typeX != typeY)
        {
            return false;
        }

        // Сравнение значений свойств
        PropertyInfo[] propertiesX = typeX.GetProperties(BindingFlags.Public | BindingFlags.Instance);
        PropertyInfo[] propertiesY = typeY.GetProperties(BindingFlags.Public | BindingFlags.Instance);

        if (propertiesX.Length != propertiesY.Length)
        {
            return false;
        }

        foreach (PropertyInfo property in propertiesX)
        {
            object? valueX = property.GetValue(x);
            object? valueY = property.GetValue(y);

            // This resolves to the static object.Equals, so each property is compared with its own
            // Equals override, one level deep. Properties without such an override, such as
            // arrays, compare by reference.
            if (!Equals(valueX, valueY))
            {
                return false;
            }
        }

        return true;
    }

    public int GetHashCode(T obj)
    {
        PropertyInfo[] properties = obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);

        unchecked
        {
            const int hashInit = 17;
            const int hashMultiply = 31;

            // Overflow wraps inside the unchecked block. For two properties with hashes a and b,
            // the result is (17*31 + a)*31 + b = 16337 + 31a + b, and a null property contributes
            // 0.
            int hash = hashInit;

            foreach (PropertyInfo property in properties)
            {
                object? value = property.GetValue(obj);

                hash = (hash * hashMultiply) + (value?.GetHashCode() ?? 0);
            }

            return hash;
        }
    }
}
