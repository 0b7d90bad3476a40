/*
 * Declares plist value kinds numbered 0 to 6, and a struct holding a kind plus bool, string, array
 * and dict fields.
 */
using System;

public enum PlistValueType
{
	dict_value      = 0,
	array_vaule     = 1,
	number_value    = 2,
	boolean_vaule   = 3,
	string_vaule    = 4,
	date_value      = 5,
	data_value      = 6,
};

public struct PlistValue
{
	public PlistValueType type;
	public bool bValue;
	public String sValue;
	public PlistValue[] array;
	public Object dict;
};
