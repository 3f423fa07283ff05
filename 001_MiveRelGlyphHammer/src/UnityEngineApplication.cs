/*
 * Exposes members of Unity's Application class as graph nodes, with one class for each property
 * read, property write or method call. Read nodes derive from GlyphNoOp and have no Execute. Their
 * getter queries Application afresh each time it is called, so they hold no state. Action nodes
 * derive from GlyphOp and do their work in Execute. Execute copies any active socket into a local_
 * field, calls Unity, stores any return value in retValue for ResultGetData, and then returns
 * base.Execute(addl). Each class also supplies a tooltip built from the member's signature or name
 * and a short description.
 */
using MiveRel.GlyphHammer;

using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// GlyphSupportsSocket below names the type this node puts out on its plug (string here),
	/// matching the type given in the plug's own attribute.
	/// </summary>
	[GlyphNode("Application/PersistentDataPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PersistentDataPath_Get")]
	[GlyphSupportsSocket(typeof(string))]

	public class GlyphApplicationPersistentDataPath_Get : GlyphNoOp
	{
		/// <summary>
		/// The second argument is the name of the getter just below. Renaming either one without
		/// the other breaks the match between them.
		/// </summary>
		[GlyphDataPlug(typeof(string), "persistentDataPath_GetData", true, "persistentDataPath", false, false)]
		public GlyphDataPlug persistentDataPathPlug;

		/// <summary>
		/// Returns the path boxed as object and reads it from Application on every call, so nothing
		/// is cached between reads.
		/// </summary>
		public object persistentDataPath_GetData()
		{
			return Application.persistentDataPath;
		}

		/// <summary>
		/// Tooltip layout used throughout the file: the name or signature, a blank line, the
		/// description, a blank line, then one line per parameter name (none here).
		/// </summary>
		public override string GetTooltip()
		{
			return "persistentDataPath\r\n\r\nContains the path to a persistent data directory (Read Only).\r\n\r\n";
		}
	}

	/// <summary>
	/// The output is the RuntimePlatform enum, not a string, so a consumer receives the enum value
	/// boxed as object.
	/// </summary>
	[GlyphNode("Application/Platform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Platform_Get")]
	[GlyphSupportsSocket(typeof(RuntimePlatform))]

	public class GlyphApplicationPlatform_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(RuntimePlatform), "platform_GetData", true, "platform", false, false)]
		public GlyphDataPlug platformPlug;

		public object platform_GetData()
		{
			return Application.platform;
		}

		public override string GetTooltip()
		{
			return "platform\r\n\r\nReturns the platform the game is running on (Read Only).\r\n\r\n";
		}
	}

	[GlyphNode("Application/ProductName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ProductName_Get")]
	[GlyphSupportsSocket(typeof(string))]

	public class GlyphApplicationProductName_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(string), "productName_GetData", true, "productName", false, false)]
		public GlyphDataPlug productNamePlug;

		public object productName_GetData()
		{
			return Application.productName;
		}

		public override string GetTooltip()
		{
			return "productName\r\n\r\nReturns application product name (Read Only).\r\n\r\n";
		}
	}

	/// <summary>
	/// Has no sockets and no data plugs. The node only acts when executed and has no value to
	/// report.
	/// </summary>
	[GlyphNode("Application/Quit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Quit ()")]

	public class GlyphApplicationQuit : GlyphOp
	{
		/// <summary>
		/// Quit is called before base.Execute, so the base step still runs within the same call
		/// after the quit request has been issued.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			Application.Quit();

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Application.Quit()\r\n\r\nQuits the player application.\r\n\r\n";
		}
	}

	[GlyphNode("Application/RequestUserAuthorization", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RequestUserAuthorization (mode)")]
	[GlyphSupportsSocket(typeof(AsyncOperation))]
	[GlyphSupportsPlug(typeof(UserAuthorization))]

	public class GlyphApplicationRequestUserAuthorization : GlyphOp
	{
		/// <summary>
		/// The fourth argument names the local_mode field below, which supplies the value when the
		/// socket is not active.
		/// </summary>
		[GlyphDataSocket(typeof(UserAuthorization), true, "mode", "local_mode", false, true, false)]
		public GlyphDataSocket modeSocket;

		[GlyphDataPlug(typeof(AsyncOperation), "ResultGetData", true, "AsyncOperation", false, false)]
		public GlyphDataPlug result;


		/// <summary>
		/// Fallback for the mode socket. It keeps the last value read, or the enum default (zero)
		/// if nothing was ever read, and Execute passes it when the socket is inactive.
		/// </summary>
		public UserAuthorization local_mode;

		/// <summary>
		/// Holds the AsyncOperation from the most recent Execute. It is null until Execute has run
		/// once.
		/// </summary>
		public AsyncOperation retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Only an active socket overwrites local_mode, so a disconnected socket reuses
			// whatever value the field already holds from an earlier run.
			if (modeSocket.isItemActive)
			{
				local_mode = modeSocket.GetData<UserAuthorization>();
			}

			retValue = Application.RequestUserAuthorization(local_mode);

			return base.Execute(addl);
		}

		/// <summary>
		/// Returns the cached result rather than calling Unity again, so reading the plug never
		/// repeats the authorization request.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "AsyncOperation Application.RequestUserAuthorization(UserAuthorization mode)\r\n\r\nRequest authorization to use the webcam or microphone in the Web Player.\r\n\r\nmode\r\n";
		}
	}

	/// <summary>
	/// Shares its menu path with the setter node below. The two differ only by the _Get and _Set
	/// suffix in functionSignature and by their base class.
	/// </summary>
	[GlyphNode("Application/RunInBackground", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RunInBackground_Get")]
	[GlyphSupportsSocket(typeof(bool))]

	public class GlyphApplicationRunInBackground_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "runInBackground_GetData", true, "runInBackground", false, false)]
		public GlyphDataPlug runInBackgroundPlug;

		public object runInBackground_GetData()
		{
			return Application.runInBackground;
		}

		public override string GetTooltip()
		{
			return "runInBackground\r\n\r\nShould the player be running when the application is in the background?\r\n\r\n";
		}
	}

	[GlyphNode("Application/RunInBackground", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RunInBackground_Set")]
	[GlyphSupportsPlug(typeof(bool))]

	public class GlyphApplicationRunInBackground : GlyphOp
	{
		/// <summary>
		/// Named fallback field is local_runInBackground, used whenever this socket is inactive.
		/// </summary>
		[GlyphDataSocket(typeof(bool), true, "runInBackground", "local_runInBackground", false, true, false)]
		public GlyphDataSocket runInBackgroundSocket;


		/// <summary>
		/// Defaults to false. Executing with the socket inactive and no earlier read therefore
		/// turns background running off.
		/// </summary>
		public bool local_runInBackground;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (runInBackgroundSocket.isItemActive)
			{
				local_runInBackground = runInBackgroundSocket.GetData<bool>();
			}

			// Writes the property on every execution, even when the value has not changed since
			// the last run.
			Application.runInBackground = local_runInBackground;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "runInBackground\r\n\r\nShould the player be running when the application is in the background?\r\n\r\n";
		}
	}

	[GlyphNode("Application/RunningOnAppThread", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RunningOnAppThread ()")]
	[GlyphSupportsSocket(typeof(bool))]

	public class GlyphApplicationRunningOnAppThread : GlyphOp
	{
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;


		/// <summary>
		/// False until the first Execute. After that it gives the answer as of the last Execute,
		/// not as of the moment the plug is read.
		/// </summary>
		public bool retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Calls UnityEngine.WSA.Application rather than the UnityEngine.Application used by
			// the other nodes here. The result is cached for ResultGetData.
			retValue = UnityEngine.WSA.Application.RunningOnAppThread();

			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool Application.RunningOnAppThread()\r\n\r\nReturns true if you're running on application thread.\r\n\r\n";
		}
	}

	[GlyphNode("Application/RunningOnUIThread", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RunningOnUIThread ()")]
	[GlyphSupportsSocket(typeof(bool))]

	public class GlyphApplicationRunningOnUIThread : GlyphOp
	{
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;


		/// <summary>
		/// Same caching rule as the app-thread node: false before the first run, then the value
		/// from the last Execute.
		/// </summary>
		public bool retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Queries the WSA Application class like the app-thread node and stores the answer
			// instead of returning it directly.
			retValue = UnityEngine.WSA.Application.RunningOnUIThread();

			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool Application.RunningOnUIThread()\r\n\r\nReturns true if you're running on UI thread.\r\n\r\n";
		}
	}

	[GlyphNode("Application/SandboxType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SandboxType_Get")]
	[GlyphSupportsSocket(typeof(ApplicationSandboxType))]

	public class GlyphApplicationSandboxType_Get : GlyphNoOp
	{
		/// <summary>
		/// Outputs the ApplicationSandboxType enum boxed as object, read on each call of the
		/// getter.
		/// </summary>
		[GlyphDataPlug(typeof(ApplicationSandboxType), "sandboxType_GetData", true, "sandboxType", false, false)]
		public GlyphDataPlug sandboxTypePlug;

		public object sandboxType_GetData()
		{
			return Application.sandboxType;
		}

		public override string GetTooltip()
		{
			return "sandboxType\r\n\r\nReturns application running in sandbox (Read Only).\r\n\r\n";
		}
	}

	[GlyphNode("Application/SetBuildTags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetBuildTags (buildTags)")]
	[GlyphSupportsPlug(typeof(string))]

	public class GlyphApplicationSetBuildTags : GlyphOp
	{
		/// <summary>
		/// Array socket. It is marked isArrayConnector and passes null where the other sockets name
		/// a fallback field, while GlyphSupportsPlug above lists the element type string.
		/// </summary>
		[GlyphDataSocket(typeof(string[]), true, "buildTags", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket buildTagsSocket;


		/// <summary>
		/// Null until an active socket supplies an array. Execute passes whatever this holds to
		/// SetBuildTags, including null.
		/// </summary>
		public string[] local_buildTags;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (buildTagsSocket.isItemActive)
			{
				local_buildTags = buildTagsSocket.GetData<string[]>();
			}

			Application.SetBuildTags(local_buildTags);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Application.SetBuildTags(String[] buildTags)\r\n\r\nSet an array of feature tags for this build.\r\n\r\nbuildTags\r\n";
		}
	}

	[GlyphNode("Application/SetStackTraceLogType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetStackTraceLogType (logType, stackTraceType)")]
	[GlyphSupportsPlug(typeof(LogType), typeof(StackTraceLogType))]

	public class GlyphApplicationSetStackTraceLogType : GlyphOp
	{
		[GlyphDataSocket(typeof(LogType), true, "logType", "local_logType", false, true, false)]
		public GlyphDataSocket logTypeSocket;

		[GlyphDataSocket(typeof(StackTraceLogType), true, "stackTraceType", "local_stackTraceType", false, true, false)]
		public GlyphDataSocket stackTraceTypeSocket;


		public LogType local_logType;

		public StackTraceLogType local_stackTraceType;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Each socket is checked on its own, so one input can come from the graph while the
			// other reuses its stored local value.
			if (logTypeSocket.isItemActive)
			{
				local_logType = logTypeSocket.GetData<LogType>();
			}

			if (stackTraceTypeSocket.isItemActive)
			{
				local_stackTraceType = stackTraceTypeSocket.GetData<StackTraceLogType>();
			}

			// Both values go to Unity in one call. A socket that was never read contributes its
			// enum default (zero).
			Application.SetStackTraceLogType(local_logType, local_stackTraceType);

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Application.SetStackTraceLogType(LogType logType, StackTraceLogType stackTraceType)\r\n\r\nSet stack trace logging options. The default value is StackTraceLogType.ScriptOnly.\r\n\r\nlogType\r\nstackTraceType\r\n";
		}
	}

	[GlyphNode("Application/StreamedBytes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StreamedBytes_Get")]
	[GlyphSupportsSocket(typeof(int))]

	public class GlyphApplicationStreamedBytes_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(int), "streamedBytes_GetData", true, "streamedBytes", false, false)]
		public GlyphDataPlug streamedBytesPlug;

		public object streamedBytes_GetData()
		{
			// Boxed int, read from Application on each call and not stored.
			return Application.streamedBytes;
		}

		public override string GetTooltip()
		{
			return "streamedBytes\r\n\r\nHow many bytes have we downloaded from the main unity web stream (Read Only).\r\n\r\n";
		}
	}

	[GlyphNode("Application/StreamingAssetsPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StreamingAssetsPath_Get")]
	[GlyphSupportsSocket(typeof(string))]

	public class GlyphApplicationStreamingAssetsPath_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(string), "streamingAssetsPath_GetData", true, "streamingAssetsPath", false, false)]
		public GlyphDataPlug streamingAssetsPathPlug;

		public object streamingAssetsPath_GetData()
		{
			return Application.streamingAssetsPath;
		}

		public override string GetTooltip()
		{
			return "streamingAssetsPath\r\n\r\nContains the path to the StreamingAssets folder (Read Only).\r\n\r\n";
		}
	}

	[GlyphNode("Application/SystemLanguage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SystemLanguage_Get")]
	[GlyphSupportsSocket(typeof(SystemLanguage))]

	public class GlyphApplicationSystemLanguage_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(SystemLanguage), "systemLanguage_GetData", true, "systemLanguage", false, false)]
		public GlyphDataPlug systemLanguagePlug;

		public object systemLanguage_GetData()
		{
			return Application.systemLanguage;
		}

		public override string GetTooltip()
		{
			return "systemLanguage\r\n\r\nThe language the user's operating system is running in.\r\n\r\n";
		}
	}

	/// <summary>
	/// Shares its menu path with the setter node that follows. functionSignature tells them apart
	/// as TargetFrameRate_Get and TargetFrameRate_Set.
	/// </summary>
	[GlyphNode("Application/TargetFrameRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetFrameRate_Get")]
	[GlyphSupportsSocket(typeof(int))]

	public class GlyphApplicationTargetFrameRate_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(int), "targetFrameRate_GetData", true, "targetFrameRate", false, false)]
		public GlyphDataPlug targetFrameRatePlug;

		public object targetFrameRate_GetData()
		{
			return Application.targetFrameRate;
		}

		public override string GetTooltip()
		{
			return "targetFrameRate\r\n\r\nInstructs game to try to render at a specified frame rate.\r\n\r\n";
		}
	}

	[GlyphNode("Application/TargetFrameRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetFrameRate_Set")]
	[GlyphSupportsPlug(typeof(int))]

	public class GlyphApplicationTargetFrameRate : GlyphOp
	{
		[GlyphDataSocket(typeof(int), true, "targetFrameRate", "local_targetFrameRate", false, true, false)]
		public GlyphDataSocket targetFrameRateSocket;


		/// <summary>
		/// Starts at 0. If the socket is inactive and nothing was read earlier, Execute writes 0 to
		/// Application.targetFrameRate.
		/// </summary>
		public int local_targetFrameRate;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An active socket replaces the stored rate. Otherwise the previous rate is applied
			// again unchanged.
			if (targetFrameRateSocket.isItemActive)
			{
				local_targetFrameRate = targetFrameRateSocket.GetData<int>();
			}

			Application.targetFrameRate = local_targetFrameRate;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "targetFrameRate\r\n\r\nInstructs game to try to render at a specified frame rate.\r\n\r\n";
		}
	}

	[GlyphNode("Application/TemporaryCachePath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TemporaryCachePath_Get")]
	[GlyphSupportsSocket(typeof(string))]

	public class GlyphApplicationTemporaryCachePath_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(string), "temporaryCachePath_GetData", true, "temporaryCachePath", false, false)]
		public GlyphDataPlug temporaryCachePathPlug;

		public object temporaryCachePath_GetData()
		{
			// Read on every call, like the other path getters in this file.
			return Application.temporaryCachePath;
		}

		public override string GetTooltip()
		{
			return "temporaryCachePath\r\n\r\nContains the path to a temporary data / cache directory (Read Only).\r\n\r\n";
		}
	}

	[GlyphNode("Application/UnityVersion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UnityVersion_Get")]
	[GlyphSupportsSocket(typeof(string))]

	public class GlyphApplicationUnityVersion_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(string), "unityVersion_GetData", true, "unityVersion", false, false)]
		public GlyphDataPlug unityVersionPlug;

		public object unityVersion_GetData()
		{
			// Reports the version string of the Unity runtime, which is distinct from the
			// application version read by the Version node at the end of this file.
			return Application.unityVersion;
		}

		public override string GetTooltip()
		{
			return "unityVersion\r\n\r\nThe version of the Unity runtime used to play the content.\r\n\r\n";
		}
	}

	[GlyphNode("Application/Unload", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Unload ()")]

	public class GlyphApplicationUnload : GlyphOp
	{
		/// <summary>
		/// Follows the same order as Quit: Unload is called first, then base.Execute runs.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			Application.Unload();

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Application.Unload()\r\n\r\nUnloads the Unity runtime.\r\n\r\n";
		}
	}

	[GlyphNode("Application/Version", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Version_Get")]
	[GlyphSupportsSocket(typeof(string))]

	public class GlyphApplicationVersion_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(string), "version_GetData", true, "version", false, false)]
		public GlyphDataPlug versionPlug;

		public object version_GetData()
		{
			// Application.version, boxed as object and read fresh on each call.
			return Application.version;
		}

		public override string GetTooltip()
		{
			return "version\r\n\r\nReturns application version number  (Read Only).\r\n\r\n";
		}
	}

}
