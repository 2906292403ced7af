/*
 * Holds the German interface texts as public static strings. They cover buttons, labels, in-game
 * messages, tutorial steps, power-up texts, sharing, the rating prompt and the number words from
 * one to a hundred. The fields are plain rather than readonly, so an assignment at runtime changes
 * the text for every reader.
 */
using UnityEngine;


using System.Collections.Generic;



/// <summary>
/// Derives from MonoBehaviour, but every member is static, so callers read values such as
/// Strings_de.bt_play with no instance.
/// </summary>
public class Strings_de : MonoBehaviour {





    /// <summary>
    /// Button captions. Casing is kept exactly as written, for example bt_login and bt_logout are
    /// all lower case while bt_play is capitalised.
    /// </summary>
    public static string bt_play = "Spielen";

    public static string bt_newGame = "Neues Spiel";

    public static string bt_share = "Teilen";

    public static string bt_tutorial = "Tutorial";

    public static string bt_feedback = "Schreiben sie uns";

    public static string bt_rate = "5 Sterne geben";

    public static string bt_home = "Hauptmenü";

    public static string bt_quit = "Verlassen";

    public static string bt_continue = "Fortsetzen";

    public static string bt_noads = "Anzeigen entfernen";

    public static string bt_credits = "über uns";

    public static string bt_on = "an";

    public static string bt_off = "aus";

    public static string bt_login = "anmelden";

    public static string bt_logout = "abmelden";

    public static string bt_leaderboard = "bestenlisten";

    public static string bt_achievements = "meine erfolge";

    public static string bt_restore = "kauf wiederherstellen";



    /// <summary>
    /// Labels for the settings and stats rows. lb_gameCenter and lb_googlePlay are the two platform
    /// names for the game service.
    /// </summary>
    public static string lb_music = "musik";

    public static string lb_sounds = "töne";

    public static string lb_nightTheme = "nachtthema";

    public static string lb_gameCenter = "game center";

    public static string lb_googlePlay = "google play";

    public static string lb_topLevel = "höchste zahl";

    public static string lb_highScore = "beste score";

    public static string lb_longestGame = "längstes spiel";

    public static string lb_gameCenterConnected = "verbunden";



    public static string find = "Machen Sie";

    public static string found = "Das ist";

    public static string gameOver = "Spiel vorbei";

    public static string level = "level";

    public static string points = "punkte";

    /// <summary>
    /// numberFul must stay above appRater_TITLE. Static initialisers run in textual order, so if
    /// numberFul came later the title would be built while it is still null, giving just "
    /// bewerten".
    /// </summary>
    public static string numberFul = "Numberful";

    public static string bestScore = "Beste Score";

    public static string tooEasy = "Too easy!!! :)";

    public static string makeAPause = "Pause";



    /// <summary>
    /// Tutorial texts are numbered by step; a step that has a _bt_start field also has a button
    /// caption.
    /// </summary>
    public static string tutorial_01_message1 = "Mathe lügt nicht.";

    public static string tutorial_01_bt_start = "Start";



    public static string tutorial_02_message1 = "Addiere die Zahlen durch Schieben";



    public static string tutorial_03_message1 = "Toll! Probier es nun aus!";

    public static string tutorial_03_bt_start = "Los";



    public static string tutorial_04_message1 = "Je mehr Summanden, desto mehr Punkte";



    public static string tutorial_05_message1 = "Sehr gut! Und nun auf Zeit!";

    public static string tutorial_05_bt_start = "Weiter";



    public static string tutorial_06_message1 = "Nutze den Zeit-Bonus für mehr Sekunden";



    /// <summary>
    /// The \n escape splits the message over two lines.
    /// </summary>
    public static string tutorial_07_message1 = "Das war's!\nWillkommen im #Numberful!";

    public static string tutorial_07_bt_start = "Alles klar!";

    /// <summary>
    /// Title variants for Android and iOS; the yes and no captions below belong to the same popup
    /// text.
    /// </summary>
    public static string tutorial_07_popup_title_Android = "Google Play Spiele";

    public static string tutorial_07_popup_title_IOS = "Game Center";

    public static string tutorial_07_popup_text = "Möchtest du den Zugang zu den bestenlisten und erfolge?";

    public static string tutorial_07_popup_yes = "Ja";

    public static string tutorial_07_popup_no = "Nein";



    /// <summary>
    /// The 5, 35 and 4000 in these descriptions are fixed text, and nothing in this class ties them
    /// to game values.
    /// </summary>
    public static string powerup_title_freeze = "Zeit für 5 Sekunden einfrieren";

    public static string powerup_description_freeze = "Hole dir diese Auszeichnung nach 5 aufeinanderfolgenden Zeit-Bonussen.";



    public static string powerup_title_skip = "Zahl überspringen";

    public static string powerup_description_skip = "Das wird freigeschaltet, sobald die Zahl 35 erreicht ist.";



	public static string powerup_title_multiply = "Doppelte Punkte";

	public static string powerup_description_multiply = "Mit über 4000 Punkten kannst du das freischalten. Strebe ungeahnte Höhen an!";



    public static string powerup_title_unlocked = "Freigeschaltet";

    public static string powerup_description_unlocked = "Sammele dies zum Freischalten.";



    /// <summary>
    /// Neither part has a space where they meet, so any text placed between them needs its own
    /// spacing.
    /// </summary>
    public static string share_message_part_1 = "Habe";

    public static string share_message_part_2 = "in #Numberful erreicht. Und du?";



    /// <summary>
    /// Built once, when the class initialises, from numberFul; changing numberFul later leaves this
    /// title as it was.
    /// </summary>
    public static string appRater_TITLE = numberFul + " bewerten";

    public static string appRater_MESSAGE = "Wenn Ihnen diese App gefällt, bewerten Sie sie bitte. Vielen Dank dafür!";

    public static string appRater_NO = "Nein";

    public static string appRater_YES = "Bewerten";

    public static string appRater_LATER = "Später";



    /// <summary>
    /// Words for 1 through 100 in order, 100 entries in all, so the word for n sits at index n - 1.
    /// For example, 35 is at index 34, "fünfunddreißig", and index 99 holds "hundert". The list is
    /// static and mutable, so any change to it is seen by every reader.
    /// </summary>
    public static List<string> numbersInWords = new List<string>() {

        "eins"

        ,"zwei"

        ,"drei"

        ,"vier"

        ,"fünf"

        ,"sechs"

        ,"sieben"

        ,"acht"

        ,"neun"

        ,"zehn"

        ,"elf"

        ,"zwölf"

        ,"dreizehn"

        ,"vierzehn"

        ,"fünfzehn"

        ,"sechzehn"

        ,"siebzehn"

        ,"achtzehn"

        ,"neunzehn"

        ,"zwanzig"

        ,"einundzwanzig"

        ,"zweiundzwanzig"

        ,"dreiundzwanzig"

        ,"vierundzwanzig"

        ,"fünfundzwanzig"

        ,"sechsundzwanzig"

        ,"siebenundzwanzig"

        ,"achtundzwanzig"

        ,"neunundzwanzig"

        ,"dreißig"

        ,"einunddreißig"

        ,"zweiunddreißig"

        ,"dreiunddreißig"

        ,"vierunddreißig"

        ,"fünfunddreißig"

        ,"sechsunddreißig"

        ,"siebenunddreißig"

        ,"achtunddreißig"

        ,"neununddreißig"

        ,"vierzig"

        ,"einundvierzig"

        ,"zweiundvierzig"

        ,"dreiundvierzig"

        ,"vierundvierzig"

        ,"fünfundvierzig"

        ,"sechsundvierzig"

        ,"siebenundvierzig"

        ,"achtundvierzig"

        ,"neunundvierzig"

        ,"fünfzig"

        ,"einundfünfzig"

        ,"zweiundfünfzig"

        ,"dreiundfünfzig"

        ,"vierundfünfzig"

        ,"fünfundfünfzig"

        ,"sechsundfünfzig"

        ,"siebenundfünfzig"

        ,"achtundfünfzig"

        ,"neunundfünfzig"

        ,"sechzig"

        ,"einundsechzig"

        ,"zweiundsechzig"

        ,"dreiundsechzig"

        ,"vierundsechzig"

        ,"fünfundsechzig"

        ,"sechsundsechzig"

        ,"siebenundsechzig"

        ,"achtundsechzig"

        ,"neunundsechzig"

        ,"siebzig"

        ,"einundsiebzig"

        ,"zweiundsiebzig"

        ,"dreiundsiebzig"

        ,"vierundsiebzig"

        ,"fünfundsiebzig"

        ,"sechsundsiebzig"

        ,"siebenundsiebzig"

        ,"achtundsiebzig"

        ,"neunundsiebzig"

        ,"achtzig"

        ,"einundachtzig"

        ,"zweiundachtzig"

        ,"dreiundachtzig"

        ,"vierundachtzig"

        ,"fünfundachtzig"

        ,"sechsundachtzig"

        ,"siebenundachtzig"

        ,"achtundachtzig"

        ,"neunundachtzig"

        ,"neunzig"

        ,"einundneunzig"

        ,"zweiundneunzig"

        ,"dreiundneunzig"

        ,"vierundneunzig"

        ,"fünfundneunzig"

        ,"sechsundneunzig"

        ,"siebenundneunzig"

        ,"achtundneunzig"

        ,"neunundneunzig"

        ,"hundert"

    };



}
