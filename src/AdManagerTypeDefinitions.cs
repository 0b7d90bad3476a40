/// <summary>
/// Callback shapes for ad events: none, one or two generic arguments, string, int, string array,
/// two strings.
/// </summary>
public delegate void AdAction();
public delegate void AdAction<T>(T t);
public delegate void AdAction<T, K>(T t, K k);
public delegate void AdActionString(string value);
public delegate void AdActionInt(int value);
public delegate void AdActionStrings(string[] value);
public delegate void AdActionDoubleString(string value1, string value2);
