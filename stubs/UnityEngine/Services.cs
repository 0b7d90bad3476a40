// Stand-in for the Unity engine's services: saved preferences, web downloads, JSON, resources,
// audio (no sound device) and particle systems (state only, no renderer).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>Kept in prefs.json under Application.persistentDataPath, written on each change.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, float> values;
        static string loadedFrom;

        static string FilePath => Path.Combine(Application.persistentDataPath, "prefs.json");

        static Dictionary<string, float> Values
        {
            get
            {
                if (loadedFrom != FilePath)
                {
                    loadedFrom = FilePath;
                    values = File.Exists(FilePath)
                        ? JsonSerializer.Deserialize<Dictionary<string, float>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, float>();
                }
                return values;
            }
        }

        public static float GetFloat(string key, float defaultValue)
        {
            return Values.TryGetValue(key, out float value) ? value : defaultValue;
        }

        public static int GetInt(string key, int defaultValue)
        {
            // Ints pass through the float table here, so a value beyond 16777216 (2^24) can come
            // back changed; Unity keeps ints and floats as separate types.
            return (int)GetFloat(key, defaultValue);
        }

        public static void SetFloat(string key, float value)
        {
            if (Values.TryGetValue(key, out float old) && old == value)
            {
                return;
            }
            Values[key] = value;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }

        public static void SetInt(string key, int value)
        {
            SetFloat(key, value);
        }
    }

    /// <summary>A GET through HttpClient, which honours http_proxy.</summary>
    public class WWW
    {
        readonly Task<HttpResponseMessage> request;
        string body;

        public WWW(string url)
        {
            HttpClient client = new HttpClient();
            request = client.GetAsync(url);
            request.ContinueWith(done => client.Dispose());
        }

        public bool isDone => request.IsCompleted;

        public string error
        {
            get
            {
                if (request.IsFaulted)
                {
                    return request.Exception.InnerException.Message;
                }
                HttpResponseMessage response = request.Result;
                return response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase;
            }
        }

        public string text => body ??= request.Result.Content.ReadAsStringAsync().Result;
    }

    /// <summary>The public fields of an object as a JSON object, as the engine's JsonUtility does.</summary>
    public static class JsonUtility
    {
        static IEnumerable<FieldInfo> Fields(object obj)
        {
            // Only public instance fields count here, while Unity's JsonUtility also writes
            // private fields marked SerializeField.
            return obj.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public);
        }

        public static string ToJson(object obj)
        {
            JsonObject json = new JsonObject();
            foreach (FieldInfo field in Fields(obj))
            {
                json[field.Name] = JsonSerializer.SerializeToNode(field.GetValue(obj), field.FieldType);
            }
            return json.ToJsonString();
        }

        /// <summary>Sets the fields the JSON names and leaves the others as they are.</summary>
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            using JsonDocument document = JsonDocument.Parse(json);
            foreach (FieldInfo field in Fields(objectToOverwrite))
            {
                if (document.RootElement.TryGetProperty(field.Name, out JsonElement value))
                {
                    field.SetValue(objectToOverwrite, value.Deserialize(field.FieldType));
                }
            }
        }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public class AudioClip : Object
    {
    }

    /// <summary>Loads files under Resources/ beside the program, by path without extension.</summary>
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*") : new string[0];
            if (files.Length == 0)
            {
                return null;
            }
            Object asset = typeof(T) == typeof(TextAsset) ? new TextAsset { text = File.ReadAllText(files[0]) } : new AudioClip();
            asset.name = Path.GetFileName(path);
            return asset as T;
        }
    }

    /// <summary>No sound device: playing a clip logs its name.</summary>
    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip)
        {
            Debug.Log("Sound played: " + clip.name);
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public float duration { get; set; } = 5;
        public float time { get; set; }
        public bool loop { get; set; } = true;

        public void Play()
        {
            // Only the flag changes: time never advances and nothing clears isPlaying, while Unity
            // emits particles and stops a non-looping system once its duration ends.
            isPlaying = true;
        }
    }
}
