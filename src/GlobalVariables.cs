using System;

namespace GlobalVariablesNamespace;

public static class GlobalVariables
{
    private delegate void PropertyChangedHandler(string propertyName, object propertyValue);

    private static event PropertyChangedHandler PropertyChanged;

    private static string _HELLO = "Hello";
    /// <summary>
    /// Gets or sets the global HELLO.
    /// </summary>
    /// <value>The global HELLO.</value>
    public static string HELLO
    {
        get => _HELLO;
        set
        {
            if (SetIfChanged(value, ref _HELLO))
            {
                PropertyChanged?.Invoke("HELLO", value);
            }
        }
    }

    /// <summary>
    /// Stores value only when it differs from field, and returns whether it changed.
    /// </summary>
    internal static bool SetIfChanged<T>(T value, ref T field)
    {
        // Null checks come first so Equals is never called on null.
        if (value == null && field == null)
        {
            return false;
        }

        if (value == null && field != null)
        {
            field = default;
            return true;
        }

        if (!value.Equals(field))
        {
            field = value;
            return true;
        }
        return false;
    }

    internal static void SubscribeToPropertyChanged(
        Action<string, object> callback)
    {
        // Each call adds another handler, and none is ever removed.
        PropertyChanged += (name, value) => callback(name, value);
    }

    internal static void ForceNotifyPropertyChanged(string propertyName)
    {
        // Only public static properties are found, so unknown names notify nothing.
        var prop = typeof(GlobalVariables).GetProperty(propertyName,
            System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
        if (prop != null)
        {
            PropertyChanged?.Invoke(propertyName, prop.GetValue(null));
        }
    }
}
