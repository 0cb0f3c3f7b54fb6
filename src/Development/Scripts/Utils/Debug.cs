/*
 * Wraps Unity's console logging behind static switches so that log, warning and error output can
 * be silenced per level or all at once, while exceptions are always passed through. Each logging
 * call checks a private gate property, which requires both the global flag and its level flag. In
 * the Unity editor, ForceEnableLogInEditor set to true turns every gate on regardless of the other
 * flags. The flags are public mutable statics read on every call, so a change takes effect on the
 * next message.
 */
using UnityEngine;
using System;

namespace DalvoLia
{
    public class Debug
    {
		public static bool GlobalEnableLog = true;
		public static bool EnableLog = true;
		public static bool EnableWarning = true;
		public static bool EnableError = true;
		/// <summary>
		/// Read only when Application.isEditor is true; in a player build it has no effect.
		/// </summary>
		public static bool ForceEnableLogInEditor = true;
		
		private static bool _enableLog
		{
			get
			{
				if (UnityEngine.Application.isEditor)
				{
					// Example: with GlobalEnableLog false and this force flag true, Log still
					// prints in the editor but prints nothing in a build.
					return ForceEnableLogInEditor || (GlobalEnableLog && EnableLog);
				}
				else
				{
					return GlobalEnableLog && EnableLog;
				}
            }
        }
		private static bool _enableWarning
		{
			get
			{
				if (UnityEngine.Application.isEditor)
				{
					return ForceEnableLogInEditor || (GlobalEnableLog && EnableWarning);
				}
				else
				{
					return GlobalEnableLog && EnableWarning;
				}
            }
        }
		private static bool _enableError
		{
			get
			{
				if (UnityEngine.Application.isEditor)
				{
					return ForceEnableLogInEditor || (GlobalEnableLog && EnableError);
				}
				else
				{
					return GlobalEnableLog && EnableError;
				}
            }
        }
		
        public static void Log(object message)
		{
			if (_enableLog) UnityEngine.Debug.Log(message);
        }

        public static void Log(object message, UnityEngine.Object context)
		{
			if (_enableLog) UnityEngine.Debug.Log(message, context);
        }

        public static void LogWarning(object message)
		{
			if (_enableWarning) UnityEngine.Debug.LogWarning(message);
        }

        public static void LogWarning(object message, UnityEngine.Object context)
		{
			if (_enableWarning) UnityEngine.Debug.LogWarning(message, context);
        }

        public static void LogError(object message)
		{
			if (_enableError) UnityEngine.Debug.LogError(message);
        }

        public static void LogError(object message, UnityEngine.Object context)
		{
			if (_enableError) UnityEngine.Debug.LogError(message, context);
        }

        /// <summary>
        /// Not gated by any flag, so exceptions are still reported when every level is switched
        /// off.
        /// </summary>
        public static void LogException(Exception exception)
        {
            UnityEngine.Debug.LogException(exception);
        }

        public static void LogException(Exception exception, UnityEngine.Object context)
        {
            UnityEngine.Debug.LogException(exception, context);
        }
    }
}
