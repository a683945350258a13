using UnityEngine;

// Logs as a game script does: through CyveNix instead of UnityEngine.Debug.
class Program {
	static void Main () {
		// Not shown: logging is off until enabled is set.
		CyveNix.Log("Loading level");

		CyveNix.enabled = true;
		Object player = new Object();
		CyveNix.Log("Level loaded");
		CyveNix.Log("Player spawned", player);
		CyveNix.LogWarning("Low health");
		CyveNix.LogWarning("Low health", player);
		CyveNix.LogError("Save failed");
		CyveNix.LogError("Save failed", player);
		CyveNix.LogInfo("Score 120");
		CyveNix.LogInfo("Score 120", player);
	}
}
