// Logs a message, turns warnings off, then logs a warning and an error tied to a player object.
DalvoLia.Debug.Log("Game started");
DalvoLia.Debug.EnableWarning = false;
DalvoLia.Debug.LogWarning("Low health (switched off, not shown)");
DalvoLia.Debug.LogError("Fell out of the world", new UnityEngine.Object { name = "Player" });
