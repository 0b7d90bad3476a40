/*
 * Declares callbacks for XML loading success and failure, and an enum with a single member.
 */
using System;
using System.Collections.Generic;

public delegate void XmlLoadDelegate(Dictionary<String,PMXmlValue> xmlParams);
public delegate void XmlLoadFailDelegate(String xmlPath);

public enum XMLFile
{
	iospluginmanager
};
