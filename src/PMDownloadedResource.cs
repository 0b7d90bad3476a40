/*
 * Groups a resource's type, tag, URL and try count in one value-type struct.
 */
using System;

public struct PMDownloadedResource
{
	public PMNResourceType type;
	public String tag;
	public String url;
	public int tryCount;
}
