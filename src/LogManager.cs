/*
 * Writes a list of log lines to the Unity console as one joined message, appends them to game.log
 * under Application.persistentDataPath, or both, depending on two inspector flags.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class LogManager : MonoBehaviour {

    [SerializeField]
    bool outConsole = true;
    [SerializeField]
    bool outFile = true;

    public void SaveLog(List<string> logList)
    {
        // A null or empty list is rejected with an error and reaches neither output.
        if ((logList == null) || (logList.Count < 1))
        {
            Debug.LogError("Log empty");
            return;
        }
        if( outConsole )
        {
            string allLog = string.Empty;
            foreach (string item in logList)
            {
                allLog += item + "\n";
            }
            Debug.Log(allLog);
        }
        if(outFile)
        {
            SaveLogFile(logList);
        }

    }

    void SaveLogFile(List<string> logList)
    {
        // CreateDirectory does nothing if the folder exists. AppendAllLines creates the file when
        // missing and ends each line with a newline.
        System.IO.Directory.CreateDirectory(Application.persistentDataPath);
        System.IO.File.AppendAllLines(System.IO.Path.Combine(Application.persistentDataPath, "game.log"), logList);
    }
}
