/// <summary>
/// Declares two enums, each with three members numbered 0 to 2.
/// </summary>
public enum PMNResourcePlace
{
    unity_resource = 0,
    normal_file = 1,
    url = 2
};

public enum PMNResourceType
{
    texture = 0,
    text_asset = 1,
    mesh = 2
};
