using System.IO;
using UnityEngine;

/// <summary>
/// Car tuning as text: the public fields of CarDynamics as JSON, saved under
/// Application.dataPath/CarSettings/.
/// </summary>
public class CarSettingsProcessor
{
    static string GetPath(string name)
    {
        return Application.dataPath + "/CarSettings/" + name + ".txt";
    }

    public void LoadSetting(string text, CarDynamics car)
    {
        JsonUtility.FromJsonOverwrite(text, car);
    }

    public void LoadSetting(CarDynamics car, string name)
    {
        LoadSetting(File.ReadAllText(GetPath(name)), car);
    }

    public void SaveSetting(CarDynamics car, string name)
    {
        string path = GetPath(name);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, JsonUtility.ToJson(car));
    }
}
