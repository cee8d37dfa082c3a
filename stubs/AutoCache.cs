// Stand-in for the outside library AutoCache: a base class whose Value is computed by the method marked
// [CacheGetValue] and kept until one of the properties marked [CacheArgument] gives another value
// (collections are compared item by item).
using System;
using System.Collections;
using System.Reflection;

[AttributeUsage(AttributeTargets.Property)]
public class CacheArgumentAttribute : Attribute
{
}

[AttributeUsage(AttributeTargets.Method)]
public class CacheGetValueAttribute : Attribute
{
}

public abstract class AutoCache
{
    private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>The cached value; computed again when an argument has changed since the last time.</summary>
    public object Value
    {
        get
        {
            object[] arguments = ReadArguments();
            if (!_computed || !SameArguments(arguments, _arguments))
            {
                _value = GetValueMethod().Invoke(this, null);
                _arguments = arguments;
                _computed = true;
            }
            return _value;
        }
    }

    private object[] ReadArguments()
    {
        ArrayList values = new ArrayList();
        foreach (PropertyInfo p in GetType().GetProperties(Members))
        {
            if (!Attribute.IsDefined(p, typeof(CacheArgumentAttribute), true))
                continue;
            object value = p.GetValue(this, null);
            // A collection is copied, so that a later change of the same collection is seen.
            ICollection c = value as ICollection;
            values.Add(c != null && !(value is string) ? new ArrayList(c) : value);
        }
        return values.ToArray();
    }

    private MethodInfo GetValueMethod()
    {
        for (Type t = GetType(); t != null; t = t.BaseType)
            foreach (MethodInfo m in t.GetMethods(Members | BindingFlags.DeclaredOnly))
                if (m.IsDefined(typeof(CacheGetValueAttribute), true))
                    return m;
        throw new InvalidOperationException(GetType() + " has no [CacheGetValue] method");
    }

    private static bool SameArguments(object[] a, object[] b)
    {
        if (a.Length != b.Length)
            return false;
        for (int i = 0; i < a.Length; i++)
        {
            ArrayList ca = a[i] as ArrayList, cb = b[i] as ArrayList;
            if (ca != null && cb != null)
            {
                if (ca.Count != cb.Count)
                    return false;
                for (int j = 0; j < ca.Count; j++)
                    if (!Equals(ca[j], cb[j]))
                        return false;
            }
            else if (!Equals(a[i], b[i]))
                return false;
        }
        return true;
    }

    private bool _computed;
    private object[] _arguments;
    private object _value;
}
