/*
 * Reads saved amounts from PlayerPrefs through one shared instance, keyed by the enum member's
 * name, such as "Gold".
 */
using UnityEngine;

public class DataManger
{
    public static DataManger Instance = new DataManger();

    public enum DataKey
    {
        Gold,
        Diamond
    }

    public string GetBigNumber(DataKey key)
    {
        // A key with nothing saved reads as "0".
        return PlayerPrefs.GetString(key.ToString(), "0");
    }

    public int GetInt(DataKey key, int defaultValue)
    {
        return PlayerPrefs.GetInt(key.ToString(), defaultValue);
    }
}
