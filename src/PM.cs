/*
 * Declares delegate types returning nothing, with generic, string, int, string-array or
 * resource-type-and-tag parameters.
 */
using System;

using UnityEngine;

public delegate void PMAction();
public delegate void PMAction<T>(T t);
public delegate void PMAction<T, K>(T t, K k);
/// <summary>
/// A separate type from PMAction&lt;T&gt;, so one can't be assigned to the other.
/// </summary>
public delegate void PMNAction<T>(T t);
public delegate void PMNAction<T, K>(T t, K k);
public delegate void PMActionString(String value);
public delegate void PMActionInt(int value);
public delegate void PMActionStrings(String[] value);

public delegate void ResourceLoaded(PMResourceType type, String tag);
