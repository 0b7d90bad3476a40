/*
 * Saves and applies car tuning settings for the active car, and for its trailer when there is one,
 * through CarSettingsProcessor. A coroutine downloads the settings text into static fields, and
 * LoadCar later applies that cached text. Trailer settings use the car name with "_trailer"
 * appended. The static entry points go through the instance stored in Awake, so Awake must run
 * before LoadCar or LoadCarWWW is called.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class SettingsLoader : MonoBehaviour
{
    /// <summary>
    /// Car settings text from the last successful download; it stays null until then, and LoadCar
    /// does nothing while it is null.
    /// </summary>
    static string settingsData;
    /// <summary>
    /// Trailer settings text, set only when the trailer request also succeeds; a failed trailer
    /// request leaves it unchanged.
    /// </summary>
    static string settingsDataTrailer;

    static readonly string LOCALPATH = "/Assets/CarSettings/";
    static readonly string carSettingsURL = "http://www.carsettings.example/AdManager/CarSettings/";

    /// <summary>
    /// Set in Awake; the static methods use it to start coroutines and to call instance methods.
    /// </summary>
    static SettingsLoader instance;
    #region MonoBehaviour
    void Awake()
    {
        instance = this;
    }
    #endregion

    #region Public Interface
        public string GetTrailerFileName(string name)
        {
            return name + "_trailer";
        }

        /// <summary>
        /// Nothing is saved unless Car.Instance exists; for example, the name "Rally" saves the car
        /// as "Rally" and the trailer as "Rally_trailer".
        /// </summary>
        public static void SaveCar(string name)
        {
            if (Car.Instance != null)
            {
                CarSettingsProcessor processor = new CarSettingsProcessor();
                CarDynamics car = Car.Instance.GetComponent<CarDynamics>();
                if (car != null)
                {
                    processor.SaveSetting(car, name);
                }
                if (Trailer.Instance != null)
                {
                    CarDynamics carTrailer = Trailer.Instance.GetComponent<CarDynamics>();
                    processor.SaveSetting(carTrailer, name + "_trailer");
                }
            }
        }

        /// <summary>
        /// Applies the cached text only when a download has filled settingsData and
        /// forceSettingsReload is false; in every other case it returns with no change.
        /// </summary>
        public static void LoadCar(string name, bool forceSettingsReload)
        {
            if (settingsData != null && !forceSettingsReload)
            {
               instance.LoadFromData();
            }
        }

        /// <summary>
        /// Trailer settings are applied only when a trailer exists and its text was downloaded.
        /// </summary>
        void LoadFromData()
        {
            Debug.Log(settingsData);
           
            CarSettingsProcessor processor = new CarSettingsProcessor();
            CarDynamics car = Car.Instance.GetComponent<CarDynamics>();
            if (car != null)
            {
                processor.LoadSetting(settingsData, car);
            }
            if (Trailer.Instance != null && settingsDataTrailer != null)
            {
                CarDynamics carTrailer = Trailer.Instance.GetComponent<CarDynamics>();
                processor.LoadSetting(settingsDataTrailer, carTrailer);
            }
        }

        /// <summary>
        /// Loads by name through the processor's name-based overload instead of from cached text,
        /// using the same "_trailer" suffix that SaveCar uses.
        /// </summary>
        void LoadFromFile(string name)
        {
            CarSettingsProcessor processor = new CarSettingsProcessor();
            CarDynamics car = Car.Instance.GetComponent<CarDynamics>();
            if (car != null)
            {
                processor.LoadSetting(car, name);
            }
            if (Trailer.Instance != null)
            {
                CarDynamics carTrailer = Trailer.Instance.GetComponent<CarDynamics>();
                processor.LoadSetting(carTrailer, name + "_trailer");
            }
        }

        /// <summary>
        /// Returns at once; the outcome arrives later through downloadCallback.
        /// </summary>
        public static void LoadCarWWW(string name, Action<string> downloadCallback)
        {
            instance.StartCoroutine(LoadCarSettingsWWW(name, downloadCallback));
            
        }


        /// <summary>
        /// The car file is fetched first, then the trailer file only if a trailer exists. The
        /// callback gets null on success and a message when the car file fails; a failed trailer
        /// file alone still reports success.
        /// </summary>
        static IEnumerator LoadCarSettingsWWW(string carName, Action<string> downloadCallback)
        {
            Debug.Log("START REQUEST:" + carSettingsURL + carName + ".txt");
            WWW dataRequest = new WWW(carSettingsURL + carName + ".txt");
            // Yielding the request suspends the coroutine until the download finishes.
            yield return dataRequest;
            WWW trailerDataRequest = null;
            if (Trailer.Instance != null)
            {
                string trailerName = instance.GetTrailerFileName(carName);
                trailerDataRequest = new WWW(carSettingsURL + trailerName + ".txt");
                yield return trailerDataRequest;
            }

           

            if (string.IsNullOrEmpty(dataRequest.error))
            {
                settingsData = dataRequest.text;
                // Trailer.Instance is checked again because trailerDataRequest exists only when a
                // trailer was present at request time.
                if (Trailer.Instance != null && string.IsNullOrEmpty(trailerDataRequest.error))
                {
                    settingsDataTrailer = trailerDataRequest.text;
                }
				downloadCallback(null);
            }
            else
            {
				downloadCallback("CAR SETTING\nNOT FOUND");
            }
        }
    #endregion
}
