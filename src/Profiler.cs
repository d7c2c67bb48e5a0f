/*
 * Logs the real time that passes between matching OnActionStarted and OnActionFinished calls for a
 * named action.
 */
using System.Collections.Generic;
using UnityEngine;

public static class Profiler
{
    static readonly Dictionary<string, float> actionsStartTime = new Dictionary<string, float>();

    public static void OnActionStarted(string action)
    {
        // Starting an action again overwrites and restarts its timer.
        actionsStartTime[action] = Time.realtimeSinceStartup;
    }

    public static void OnActionFinished(string action)
    {
        float startTime;
        // Finishing an action that was never started, or is already finished, is ignored.
        if (!actionsStartTime.TryGetValue(action, out startTime)) return;
        Debug.Log(string.Format("[BRARIMEX PROFILER] ACTION {0} took {1} seconds", action, Time.realtimeSinceStartup - startTime));
        // Because the entry is removed, a second finish for the same start logs nothing.
        actionsStartTime.Remove(action);
    }
}
