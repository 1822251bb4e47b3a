/*
 * Keeps player settings, best score, item counts and a generated user ID in PlayerPrefs behind one
 * lazily created instance, and switches the screen to the lost panel. Most properties read or
 * write PlayerPrefs on every access, so no copy is cached; GameStatus and GiftPropeNumber live
 * only in memory.
 */
using UnityEngine;

public class UserManager
{
    private UserManager() { }
    /// <summary>
    /// GetInt returns 0 for a key never set, so both audio flags start at 0.
    /// </summary>
    public int MusicEnabled { get { return PlayerPrefs.GetInt("Music"); } set { PlayerPrefs.SetInt("Music", value); } }
    public int AudioEnabled { get { return PlayerPrefs.GetInt("Audio"); } set { PlayerPrefs.SetInt("Audio", value); } }
    //最高分
    public int MaxScore { get { return PlayerPrefs.GetInt("MaxScore"); } set { PlayerPrefs.SetInt("MaxScore", value); } }
    //唯一用户id
    public string UserID { get { return GetUserID(); } set { PlayerPrefs.SetString("userID", value); } }
    //最大消除数
    public int keepMergeMaxCount { get { return PlayerPrefs.GetInt("keepMergeMaxCount"); } set { PlayerPrefs.SetInt("keepMergeMaxCount", value); } }
    public int GameStatus;  // 游戏状态
    public int GiftPropeNumber;
    private static UserManager instance;
    /// <summary>
    /// Created on first access; the private constructor makes this getter the only way to get one.
    /// </summary>
    public static UserManager Instance { get { if (instance == null) { instance = new UserManager(); } return instance; } }
    private static readonly object _lock = new object();
    private string id;
    private string prop1Key = "prop01";
    /// <summary>
    /// A missing key is first saved as 2, so a new player starts with two of this item.
    /// </summary>
    public int Prop01 { get { if (!PlayerPrefs.HasKey(prop1Key)) { PlayerPrefs.SetInt(prop1Key, 2); } return PlayerPrefs.GetInt(prop1Key); } set { PlayerPrefs.SetInt(prop1Key, value); } }
    private string prop2Key = "prop02";
    public int Prop02 { get { if (!PlayerPrefs.HasKey(prop2Key)) { PlayerPrefs.SetInt(prop2Key, 2); } return PlayerPrefs.GetInt(prop2Key); } set { PlayerPrefs.SetInt(prop2Key, value); } }
    /// <summary>
    /// 获取唯一id
    /// </summary>
    string GetUserID()
    {
        id = PlayerPrefs.GetString("userID");
        if (id == "")
        {
            // Format "N" gives 32 hex digits without hyphens; saving it keeps the same ID on later
            // calls.
            id = System.Guid.NewGuid().ToString("N");
            PlayerPrefs.SetString("userID", id);
        }
        return id;
    }
    /// <summary>
    /// 展示 Lossing界面
    /// </summary>
    public void ShowLost()
    {
        // Find only locates active objects, so the hidden panel is found under its active Canvas.
        UserManager.Instance.GameStatus = 1; GameObject.Find("Main Camera/Canvas").transform.Find("LostUIPanel").gameObject.SetActive(true);
        // The tool buttons are hidden while the lost panel shows.
        GameObject.Find("Main Camera/Canvas/ToolsBtns").SetActive(false);
    }
}
