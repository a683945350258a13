/*
 * Wraps Unity's Debug logging behind one static switch, so nothing is written unless enabled is
 * true. Each public method fixes a level and forwards to one of two ShowLog overloads, with or
 * without a context object, which call the matching Debug method. Info-level messages go through
 * Debug.Log wrapped in rich-text color tags.
 */
using UnityEngine;

public class CyveNix {
    /// <summary>
    /// Defaults to false, so every call stays silent until some caller sets it.
    /// </summary>
    public static bool enabled;

	public static void LogError (object message, Object context) {
		ShowLog(GPLogType.Error, message, context);
	}

	public static void LogError (object message) {
		ShowLog(GPLogType.Error, message);
    }

	public static void LogWarning (object message, Object context) {
		ShowLog(GPLogType.Warning, message, context);
	}

	public static void LogWarning (object message) {
		ShowLog(GPLogType.Warning, message);
	}

	public static void Log (object message, Object context) {
		ShowLog(GPLogType.Log, message, context);
	}

	public static void Log (object message) {
		ShowLog(GPLogType.Log, message);
    }

	public static void LogInfo (object message, Object context) {
		ShowLog(GPLogType.Info, message, context);
	}

	public static void LogInfo (object message) {
		ShowLog(GPLogType.Info, message);
	}

    enum GPLogType { Info, Error, Warning, Log }
    static void ShowLog(GPLogType type, object message, Object context) {
        switch (type)
        {
            case GPLogType.Log:
                if (enabled)
                    UnityEngine.Debug.Log(message, context);
                break;
            case GPLogType.Info:
                if (enabled)
                    UnityEngine.Debug.Log("<color=aqua>" + message + "</color>" + "<color=aqua>" + context + "</color>");
                break;
            case GPLogType.Warning:
                if (enabled)
                    UnityEngine.Debug.LogWarning(message, context);
                break;
            case GPLogType.Error:
                if (enabled)
                    UnityEngine.Debug.LogError(message, context);
                break;
            default:
                break;
        }
    }
	static void ShowLog (GPLogType type, object message) {
		switch (type) {
		    case GPLogType.Log:
				if (enabled)
					UnityEngine.Debug.Log(message);
				break;

			case GPLogType.Info:
				if (enabled)
				    UnityEngine.Debug.Log("<color=cyan>" + message + "</color>" );
				break;	
			case GPLogType.Warning:
				if (enabled)
					UnityEngine.Debug.LogWarning(message);
				break;
			case GPLogType.Error:
				if (enabled)
					UnityEngine.Debug.LogError(message);
				break;
			default:
				break;
		}
	}
}
