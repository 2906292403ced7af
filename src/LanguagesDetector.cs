/*
 * Maps the device's system language to a fixed index that is stored in languageToUse, which
 * localized string lists elsewhere are indexed by. The index is set in Awake, so scripts reading
 * it in Start already see it.
 */
using UnityEngine;

public class LanguagesDetector : MonoBehaviour
{
    public bool resetAllPrefsAtStart;

    public static int languageToUse;

    #region Constants

    /// <summary>
    /// These values index the localized string lists, so their order must match those lists.
    /// </summary>
    public const int EN = 0;
    const int IT = 1;
    const int PT = 2;
    const int DE = 3;
    const int ES = 4;
    const int FR = 5;
    const int NL = 6;
    public const int JP = 7;
    const int RU = 8;
    const int ZS = 9;
    const int ZT = 10;
    public const int KO = 11;

    #endregion

    void Start()
    {
        resetAllPrefsAtStart = false;
        if (resetAllPrefsAtStart)
            PlayerPrefs.DeleteAll();
    }


    void Awake()
    {
        languageToUse = LanguagesDetector.GetCurrentLanguage();
    } 

    /// <summary>
    /// Any language not matched below falls back to EN (0). Generic Chinese is treated as
    /// simplified, for example SystemLanguage.Chinese gives ZS (9), and Korean gives 11.
    /// </summary>
    public static int GetCurrentLanguage()
    {
        if (Application.systemLanguage == SystemLanguage.Italian)
            return IT;

        else if (Application.systemLanguage == SystemLanguage.Portuguese)
            return PT;

        else if (Application.systemLanguage == SystemLanguage.Spanish)
            return ES;

        else if (Application.systemLanguage == SystemLanguage.German)
            return DE;

        else if (Application.systemLanguage == SystemLanguage.French)
            return FR;

        else if (Application.systemLanguage == SystemLanguage.Dutch)
            return NL;

        else if (Application.systemLanguage == SystemLanguage.Japanese)
            return JP;

        else if (Application.systemLanguage == SystemLanguage.Russian)
            return RU;

        else if (Application.systemLanguage == SystemLanguage.ChineseSimplified || Application.systemLanguage == SystemLanguage.Chinese)
            return ZS;

        else if (Application.systemLanguage == SystemLanguage.ChineseTraditional)
            return ZT;

        else if (Application.systemLanguage == SystemLanguage.Korean)
            return KO;

        else
            return EN;
    }
}
