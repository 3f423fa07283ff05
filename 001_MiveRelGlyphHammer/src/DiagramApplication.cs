/*
 * Turns members of Unity's Application classes into diagram nodes, one class for each property
 * read, property write or method call. Read-only nodes derive from GlyphNoOp and expose one data
 * plug, whose method reads the Unity property again each time it is called. Call nodes derive from
 * GlyphOp. Their Execute copies each active input socket into a public local_ field, calls Unity
 * with those fields, stores any result in retValue and then returns base.Execute(addl). The result
 * plug method returns that stored retValue. Every node also returns a fixed tooltip string for the
 * member it wraps.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.WSA;

namespace MiveRel.GlyphHammer {
 	/// <summary>
 	/// Read-only node for the WSA advertising identifier. Like every _Get node here, it has no
 	/// Execute of its own, and its only output is the string plug below.
 	/// </summary>
 	[GlyphNode("Application/AdvertisingIdentifier", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AdvertisingIdentifier_Get"), GlyphSupportsSocket(typeof(string))]
	public class GlyphApplicationAdvertisingIdentifier_Get : GlyphNoOp {
		/// <summary>
		/// The second attribute argument names the getter method below by its exact text, and the
		/// same holds for every plug in this file, so renaming either one means renaming the other.
		/// </summary>
		[GlyphDataPlug(typeof(string), "advertisingIdentifier_GetData", true, "advertisingIdentifier", false, false)]
		public GlyphDataPlug advertisingIdentifierPlug;
		
		/// <summary>
		/// Reads the property on every call and caches nothing, so each request sees the current
		/// value, returned boxed as object.
		/// </summary>
		public object advertisingIdentifier_GetData() {
			// Qualified with UnityEngine.WSA because both UnityEngine and UnityEngine.WSA are
			// imported and each declares an Application class, so a bare Application would be
			// ambiguous and fail to compile.
			return UnityEngine.WSA.Application.advertisingIdentifier;
		}
		
		/// <summary>
		/// The tooltip is a fixed string: member name, blank line, description, blank line, all
		/// separated by CRLF pairs.
		/// </summary>
		public override string GetTooltip () {
	        return ("advertisingIdentifier\r\n\r\nAdvertising ID.\r\n\r\n");
		}
		
	}
 	[GlyphNode("Application/Arguments", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Arguments_Get"), GlyphSupportsSocket(typeof(string))]
	public class GlyphApplicationArguments_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(string), "arguments_GetData", true, "arguments", false, false)]
		public GlyphDataPlug argumentsPlug;
		
		/// <summary>
		/// Same live read as the advertising identifier, again through the WSA Application class
		/// rather than UnityEngine.Application.
		/// </summary>
		public object arguments_GetData() {
			return UnityEngine.WSA.Application.arguments;
		}
		
		public override string GetTooltip () {
	        return ("arguments\r\n\r\nArguments passed to application.\r\n\r\n");
		}
		
	}
 	/// <summary>
 	/// Getter half of a pair. This node and the next share the category path
 	/// Application/BackgroundLoadingPriority and differ only in functionSignature, _Get versus
 	/// _Set.
 	/// </summary>
 	[GlyphNode("Application/BackgroundLoadingPriority", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BackgroundLoadingPriority_Get"), GlyphSupportsSocket(typeof(ThreadPriority))]
	public class GlyphApplicationBackgroundLoadingPriority_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(ThreadPriority), "backgroundLoadingPriority_GetData", true, "backgroundLoadingPriority", false, false)]
		public GlyphDataPlug backgroundLoadingPriorityPlug;
		
		public object backgroundLoadingPriority_GetData() {
			// Live read of the engine-wide setting, so it reflects any write made by the setter
			// node or by other code.
			return UnityEngine.Application.backgroundLoadingPriority;
		}
		
		public override string GetTooltip () {
	        return ("backgroundLoadingPriority\r\n\r\nPriority of background loading thread.\r\n\r\n");
		}
		
	}
 	/// <summary>
 	/// Setter node. It takes a ThreadPriority input and has no output, and it writes the property
 	/// each time the node executes.
 	/// </summary>
 	[GlyphNode("Application/BackgroundLoadingPriority", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BackgroundLoadingPriority_Set"), GlyphSupportsPlug(typeof(ThreadPriority))]
	public class GlyphApplicationBackgroundLoadingPriority : GlyphOp {
		/// <summary>
		/// Holds the value to write and keeps it between runs. With the socket inactive, a run
		/// reapplies the previous value; before any value is set, it applies the enum's zero value.
		/// </summary>
		public ThreadPriority local_backgroundLoadingPriority;
		/// <summary>
		/// The fourth argument names the local field above by string, which ties the socket to that
		/// field, so keep both names in step when renaming.
		/// </summary>
		[GlyphDataSocket(typeof(ThreadPriority), true, "backgroundLoadingPriority", "local_backgroundLoadingPriority", false, true, false)]
		public GlyphDataSocket backgroundLoadingPrioritySocket;
		
        public override GlyphExecutionPlug[] Execute(object addl = null) {
			// An inactive socket leaves the field untouched, which makes the input optional rather
			// than required.
			if (backgroundLoadingPrioritySocket.isItemActive) {
				local_backgroundLoadingPriority = backgroundLoadingPrioritySocket.GetData<ThreadPriority>();
			}
			// The property is written on every run, even when the value has not changed since the
			// last one.
			UnityEngine.Application.backgroundLoadingPriority = local_backgroundLoadingPriority;
			// The write has already happened when base.Execute is called, and its return value is
			// passed back unchanged.
			return base.Execute(addl);
        }

		public override string GetTooltip () {
	        return ("backgroundLoadingPriority\r\n\r\nPriority of background loading thread.\r\n\r\n");
		}
		
	}
 	[GlyphNode("Application/BuildGUID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BuildGUID_Get"), GlyphSupportsSocket(typeof(string))]
	public class GlyphApplicationBuildGUID_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(string), "buildGUID_GetData", true, "buildGUID", false, false)]
		public GlyphDataPlug buildGUIDPlug;
		
		/// <summary>
		/// Live read with no caching, like the other _Get nodes.
		/// </summary>
		public object buildGUID_GetData() {
			return UnityEngine.Application.buildGUID;
		}
		
		public override string GetTooltip () {
	        return ("buildGUID\r\n\r\nReturns a GUID for this build (Read Only).\r\n\r\n");
		}
		
	}
 	/// <summary>
 	/// Call node with no inputs and no outputs. Each Execute calls CancelQuit once and then returns
 	/// base.Execute(addl).
 	/// </summary>
 	[GlyphNode("Application/CancelQuit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CancelQuit ()")]
	public class GlyphApplicationCancelQuit : GlyphOp {
        public override GlyphExecutionPlug[] Execute(object addl = null) {
			UnityEngine.Application.CancelQuit()
;
			return base.Execute(addl);
        }

		public override string GetTooltip () {
	        return ("Void Application.CancelQuit()\r\n\r\nCancels quitting the application. This is useful for showing a splash screen at the end of a game.\r\n\r\n");
		}
		
	}
 	/// <summary>
 	/// Level-index overload. The level-name overload follows as the _1 class, and the two are told
 	/// apart only by the parameter name in functionSignature.
 	/// </summary>
 	[GlyphNode("Application/CanStreamedLevelBeLoaded", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CanStreamedLevelBeLoaded (levelIndex)"), GlyphSupportsPlug(typeof(int)), GlyphSupportsSocket(typeof(bool))]
	public class GlyphApplicationCanStreamedLevelBeLoaded : GlyphOp {
		/// <summary>
		/// Keeps its last value between runs and starts at 0, so an unconnected socket queries
		/// level index 0.
		/// </summary>
		public int local_levelIndex;
		[GlyphDataSocket(typeof(int), true, "levelIndex", "local_levelIndex", false, true, false)]
		public GlyphDataSocket levelIndexSocket;
/// <summary>
/// Cached result of the last Execute. It is false until the node has run once and is not refreshed
/// between runs.
/// </summary>
public bool retValue
;
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;

		/// <summary>
		/// Returns the cached value boxed, without calling Unity, so a read before the first
		/// Execute yields false.
		/// </summary>
		public object ResultGetData() {
			return retValue;
		}

        public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (levelIndexSocket.isItemActive) {
				local_levelIndex = levelIndexSocket.GetData<int>();
			}
// The result is stored before base.Execute is called, so retValue is current once Execute returns.
retValue = 			UnityEngine.Application.CanStreamedLevelBeLoaded(local_levelIndex)
;
			return base.Execute(addl);
        }

		public override string GetTooltip () {
	        return ("Bool Application.CanStreamedLevelBeLoaded(Int levelIndex)\r\n\r\nCan the streamed level be loaded?\r\n\r\nlevelIndex\r\n");
		}
		
	}
 	/// <summary>
 	/// Level-name overload of the node above, with the same Execute and result-plug pattern.
 	/// </summary>
 	[GlyphNode("Application/CanStreamedLevelBeLoaded", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CanStreamedLevelBeLoaded (levelName)"), GlyphSupportsPlug(typeof(string)), GlyphSupportsSocket(typeof(bool))]
	public class GlyphApplicationCanStreamedLevelBeLoaded_1 : GlyphOp {
		/// <summary>
		/// A reference field, so it stays null until the socket or some other assignment sets it,
		/// and null is then passed to Unity as it is.
		/// </summary>
		public string local_levelName;
		[GlyphDataSocket(typeof(string), true, "levelName", "local_levelName", false, true, false)]
		public GlyphDataSocket levelNameSocket;
public bool retValue
;
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;

		public object ResultGetData() {
			return retValue;
		}

        public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (levelNameSocket.isItemActive) {
				local_levelName = levelNameSocket.GetData<string>();
			}
// Same order as the index overload: read the socket, call Unity, store the result, then hand over
// to the base class.
retValue = 			UnityEngine.Application.CanStreamedLevelBeLoaded(local_levelName)
;
			return base.Execute(addl);
        }

		public override string GetTooltip () {
	        return ("Bool Application.CanStreamedLevelBeLoaded(String levelName)\r\n\r\nCan the streamed level be loaded?\r\n\r\nlevelName\r\n");
		}
		
	}
 	[GlyphNode("Application/CloudProjectId", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CloudProjectId_Get"), GlyphSupportsSocket(typeof(string))]
	public class GlyphApplicationCloudProjectId_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(string), "cloudProjectId_GetData", true, "cloudProjectId", false, false)]
		public GlyphDataPlug cloudProjectIdPlug;
		
		public object cloudProjectId_GetData() {
			// Each request reads the property afresh, so nothing here goes stale.
			return UnityEngine.Application.cloudProjectId;
		}
		
		public override string GetTooltip () {
	        return ("cloudProjectId\r\n\r\nA unique cloud project identifier. It is unique for every project (Read Only).\r\n\r\n");
		}
		
	}
 	[GlyphNode("Application/CompanyName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CompanyName_Get"), GlyphSupportsSocket(typeof(string))]
	public class GlyphApplicationCompanyName_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(string), "companyName_GetData", true, "companyName", false, false)]
		public GlyphDataPlug companyNamePlug;
		
		public object companyName_GetData() {
			// Live read of the application company name, with no caching.
			return UnityEngine.Application.companyName;
		}
		
		public override string GetTooltip () {
	        return ("companyName\r\n\r\nReturn application company name (Read Only).\r\n\r\n");
		}
		
	}
 	[GlyphNode("Application/DataPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DataPath_Get"), GlyphSupportsSocket(typeof(string))]
	public class GlyphApplicationDataPath_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(string), "dataPath_GetData", true, "dataPath", false, false)]
		public GlyphDataPlug dataPathPlug;
		
		public object dataPath_GetData() {
			// Live read of the data folder path.
			return UnityEngine.Application.dataPath;
		}
		
		public override string GetTooltip () {
	        return ("dataPath\r\n\r\nContains the path to the game data folder (Read Only).\r\n\r\n");
		}
		
	}
 	/// <summary>
 	/// Reads genuineCheckAvailable live. The genuine node below is separate, so a graph can read
 	/// either one without the other.
 	/// </summary>
 	[GlyphNode("Application/GenuineCheckAvailable", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GenuineCheckAvailable_Get"), GlyphSupportsSocket(typeof(bool))]
	public class GlyphApplicationGenuineCheckAvailable_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(bool), "genuineCheckAvailable_GetData", true, "genuineCheckAvailable", false, false)]
		public GlyphDataPlug genuineCheckAvailablePlug;
		
		public object genuineCheckAvailable_GetData() {
			return UnityEngine.Application.genuineCheckAvailable;
		}
		
		public override string GetTooltip () {
	        return ("genuineCheckAvailable\r\n\r\nReturns true if application integrity can be confirmed.\r\n\r\n");
		}
		
	}
 	[GlyphNode("Application/Genuine", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Genuine_Get"), GlyphSupportsSocket(typeof(bool))]
	public class GlyphApplicationGenuine_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(bool), "genuine_GetData", true, "genuine", false, false)]
		public GlyphDataPlug genuinePlug;
		
		public object genuine_GetData() {
			// Queried again on every request, like every _Get node here.
			return UnityEngine.Application.genuine;
		}
		
		public override string GetTooltip () {
	        return ("genuine\r\n\r\nReturns false if application is altered in any way after it was built.\r\n\r\n");
		}
		
	}
 	/// <summary>
 	/// Call node with no input. Each Execute fetches the tag array again and replaces retValue with
 	/// it.
 	/// </summary>
 	[GlyphNode("Application/GetBuildTags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetBuildTags ()"), GlyphSupportsSocket(typeof(string))]
	public class GlyphApplicationGetBuildTags : GlyphOp {
/// <summary>
/// Null until the first Execute. The plug returns this array reference itself, so a consumer that
/// changes its elements changes what later reads see, until the next Execute replaces it.
/// </summary>
public string[] retValue
;
		[GlyphDataPlug(typeof(string[]), "ResultGetData", true, "String", true, false)]
		public GlyphDataPlug result;

		public object ResultGetData() {
			return retValue;
		}

        public override GlyphExecutionPlug[] Execute(object addl = null) {
// The new array replaces the old reference outright, and nothing is merged with the previous
// result.
retValue = 			UnityEngine.Application.GetBuildTags()
;
			return base.Execute(addl);
        }

		public override string GetTooltip () {
	        return ("String[] Application.GetBuildTags()\r\n\r\nReturns an array of feature tags in use for this build.\r\n\r\n");
		}
		
	}
 	/// <summary>
 	/// Takes a LogType input and outputs the matching StackTraceLogType setting.
 	/// </summary>
 	[GlyphNode("Application/GetStackTraceLogType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetStackTraceLogType (logType)"), GlyphSupportsPlug(typeof(LogType)), GlyphSupportsSocket(typeof(StackTraceLogType))]
	public class GlyphApplicationGetStackTraceLogType : GlyphOp {
		/// <summary>
		/// Unset, it stays at the enum's zero value, so an unconnected socket queries that log
		/// type.
		/// </summary>
		public LogType local_logType;
		[GlyphDataSocket(typeof(LogType), true, "logType", "local_logType", false, true, false)]
		public GlyphDataSocket logTypeSocket;
/// <summary>
/// Keeps the last queried setting. It is the enum's zero value until the node has run, and it does
/// not track later changes to the setting.
/// </summary>
public StackTraceLogType retValue
;
		[GlyphDataPlug(typeof(StackTraceLogType), "ResultGetData", true, "StackTraceLogType", false, false)]
		public GlyphDataPlug result;

		public object ResultGetData() {
			return retValue;
		}

        public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (logTypeSocket.isItemActive) {
				local_logType = logTypeSocket.GetData<LogType>();
			}
// The query result is stored before base.Execute, so readers see the value for this run's log
// type.
retValue = 			UnityEngine.Application.GetStackTraceLogType(local_logType)
;
			return base.Execute(addl);
        }

		public override string GetTooltip () {
	        return ("StackTraceLogType Application.GetStackTraceLogType(LogType logType)\r\n\r\nGet stack trace logging options. The default value is StackTraceLogType.ScriptOnly.\r\n\r\nlogType\r\n");
		}
		
	}
 	/// <summary>
 	/// Level-index overload for download progress. The float result is cached in retValue like the
 	/// other call nodes.
 	/// </summary>
 	[GlyphNode("Application/GetStreamProgressForLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetStreamProgressForLevel (levelIndex)"), GlyphSupportsPlug(typeof(int)), GlyphSupportsSocket(typeof(float))]
	public class GlyphApplicationGetStreamProgressForLevel : GlyphOp {
		public int local_levelIndex;
		[GlyphDataSocket(typeof(int), true, "levelIndex", "local_levelIndex", false, true, false)]
		public GlyphDataSocket levelIndexSocket;
/// <summary>
/// 0 until the first Execute, so a read before the node runs cannot be told apart from a real
/// reading of 0.
/// </summary>
public float retValue
;
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;

		public object ResultGetData() {
			return retValue;
		}

        public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (levelIndexSocket.isItemActive) {
				local_levelIndex = levelIndexSocket.GetData<int>();
			}
// The value is not clamped or checked here, and Unity's result is stored as it is.
retValue = 			UnityEngine.Application.GetStreamProgressForLevel(local_levelIndex)
;
			return base.Execute(addl);
        }

		public override string GetTooltip () {
	        return ("Float Application.GetStreamProgressForLevel(Int levelIndex)\r\n\r\nHow far has the download progressed? [0...1].\r\n\r\nlevelIndex\r\n");
		}
		
	}
 	/// <summary>
 	/// Level-name overload of the progress node, with the same flow as the index version.
 	/// </summary>
 	[GlyphNode("Application/GetStreamProgressForLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetStreamProgressForLevel (levelName)"), GlyphSupportsPlug(typeof(string)), GlyphSupportsSocket(typeof(float))]
	public class GlyphApplicationGetStreamProgressForLevel_1 : GlyphOp {
		public string local_levelName;
		[GlyphDataSocket(typeof(string), true, "levelName", "local_levelName", false, true, false)]
		public GlyphDataSocket levelNameSocket;
public float retValue
;
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;

		public object ResultGetData() {
			return retValue;
		}

        public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (levelNameSocket.isItemActive) {
				local_levelName = levelNameSocket.GetData<string>();
			}
// A null local_levelName reaches Unity unchanged when no value has been provided.
retValue = 			UnityEngine.Application.GetStreamProgressForLevel(local_levelName)
;
			return base.Execute(addl);
        }

		public override string GetTooltip () {
	        return ("Float Application.GetStreamProgressForLevel(String levelName)\r\n\r\nHow far has the download progressed? [0...1].\r\n\r\nlevelName\r\n");
		}
		
	}
 	/// <summary>
 	/// Call node with no input. Each Execute queries the licence again and overwrites retValue.
 	/// </summary>
 	[GlyphNode("Application/HasProLicense", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasProLicense ()"), GlyphSupportsSocket(typeof(bool))]
	public class GlyphApplicationHasProLicense : GlyphOp {
public bool retValue
;
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;

		public object ResultGetData() {
			return retValue;
		}

        public override GlyphExecutionPlug[] Execute(object addl = null) {
// The result is refreshed only when the node executes, so the plug can lag behind until the next
// run.
retValue = 			UnityEngine.Application.HasProLicense()
;
			return base.Execute(addl);
        }

		public override string GetTooltip () {
	        return ("Bool Application.HasProLicense()\r\n\r\nIs Unity activated with the Pro license?\r\n\r\n");
		}
		
	}
 	/// <summary>
 	/// Takes a UserAuthorization mode and outputs whether it is authorized.
 	/// </summary>
 	[GlyphNode("Application/HasUserAuthorization", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasUserAuthorization (mode)"), GlyphSupportsPlug(typeof(UserAuthorization)), GlyphSupportsSocket(typeof(bool))]
	public class GlyphApplicationHasUserAuthorization : GlyphOp {
		/// <summary>
		/// With the socket inactive, the enum's zero value is queried until the field is set some
		/// other way.
		/// </summary>
		public UserAuthorization local_mode;
		[GlyphDataSocket(typeof(UserAuthorization), true, "mode", "local_mode", false, true, false)]
		public GlyphDataSocket modeSocket;
public bool retValue
;
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;

		public object ResultGetData() {
			return retValue;
		}

        public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (modeSocket.isItemActive) {
				local_mode = modeSocket.GetData<UserAuthorization>();
			}
// Stored before base.Execute, following the same order as the other result nodes.
retValue = 			UnityEngine.Application.HasUserAuthorization(local_mode)
;
			return base.Execute(addl);
        }

		public override string GetTooltip () {
	        return ("Bool Application.HasUserAuthorization(UserAuthorization mode)\r\n\r\nCheck if the user has authorized use of the webcam or microphone in the Web Player.\r\n\r\nmode\r\n");
		}
		
	}
 	[GlyphNode("Application/Identifier", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Identifier_Get"), GlyphSupportsSocket(typeof(string))]
	public class GlyphApplicationIdentifier_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(string), "identifier_GetData", true, "identifier", false, false)]
		public GlyphDataPlug identifierPlug;
		
		public object identifier_GetData() {
			// Live read of the application identifier.
			return UnityEngine.Application.identifier;
		}
		
		public override string GetTooltip () {
	        return ("identifier\r\n\r\nReturns application identifier at runtime. On Apple platforms this is the 'bundleIdentifier' saved in the info.plist file, on Android it's the 'package' from the AndroidManifest.xml. \r\n\r\n");
		}
		
	}
 	[GlyphNode("Application/InstallerName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InstallerName_Get"), GlyphSupportsSocket(typeof(string))]
	public class GlyphApplicationInstallerName_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(string), "installerName_GetData", true, "installerName", false, false)]
		public GlyphDataPlug installerNamePlug;
		
		public object installerName_GetData() {
			// Live read of the installer name.
			return UnityEngine.Application.installerName;
		}
		
		public override string GetTooltip () {
	        return ("installerName\r\n\r\nReturns the name of the store or package that installed the application (Read Only).\r\n\r\n");
		}
		
	}
 	[GlyphNode("Application/InstallMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InstallMode_Get"), GlyphSupportsSocket(typeof(ApplicationInstallMode))]
	public class GlyphApplicationInstallMode_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(ApplicationInstallMode), "installMode_GetData", true, "installMode", false, false)]
		public GlyphDataPlug installModePlug;
		
		public object installMode_GetData() {
			// Live read, boxed from the ApplicationInstallMode enum.
			return UnityEngine.Application.installMode;
		}
		
		public override string GetTooltip () {
	        return ("installMode\r\n\r\nReturns application install mode (Read Only).\r\n\r\n");
		}
		
	}
 	/// <summary>
 	/// Read on each request, so a graph that checks it repeatedly sees changes between reads.
 	/// </summary>
 	[GlyphNode("Application/InternetReachability", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InternetReachability_Get"), GlyphSupportsSocket(typeof(NetworkReachability))]
	public class GlyphApplicationInternetReachability_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(NetworkReachability), "internetReachability_GetData", true, "internetReachability", false, false)]
		public GlyphDataPlug internetReachabilityPlug;
		
		public object internetReachability_GetData() {
			return UnityEngine.Application.internetReachability;
		}
		
		public override string GetTooltip () {
	        return ("internetReachability\r\n\r\nReturns the type of Internet reachability currently possible on the device.\r\n\r\n");
		}
		
	}
 	/// <summary>
 	/// Two inputs and no output. It hands a callback item to the WSA application thread.
 	/// </summary>
 	[GlyphNode("Application/InvokeOnAppThread", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InvokeOnAppThread (item, waitUntilDone)"), GlyphSupportsPlug(typeof(AppCallbackItem), typeof(bool))]
	public class GlyphApplicationInvokeOnAppThread : GlyphOp {
		public AppCallbackItem local_item;
		/// <summary>
		/// Unlike the other sockets here, this one passes null where a field name goes, so no local
		/// field is named for the item. Execute still fills local_item itself when the socket is
		/// active.
		/// </summary>
		[GlyphDataSocket(typeof(AppCallbackItem), true, "item", (string)null, false, true, false)]
		public GlyphDataSocket itemSocket;
		public bool local_waitUntilDone;
		[GlyphDataSocket(typeof(bool), true, "waitUntilDone", "local_waitUntilDone", false, true, false)]
		public GlyphDataSocket waitUntilDoneSocket;
			
        public override GlyphExecutionPlug[] Execute(object addl = null) {
			// The two sockets are checked separately, so either input can be supplied while the
			// other keeps its previous value.
			if (itemSocket.isItemActive) {
				local_item = itemSocket.GetData<AppCallbackItem>();
			}
			if (waitUntilDoneSocket.isItemActive) {
				local_waitUntilDone = waitUntilDoneSocket.GetData<bool>();
			}
			// With waitUntilDone true, the call waits until the item has run before returning, so
			// base.Execute is reached only after that.
			UnityEngine.WSA.Application.InvokeOnAppThread(local_item, local_waitUntilDone)
;
			return base.Execute(addl);
        }

		public override string GetTooltip () {
	        return ("Void Application.InvokeOnAppThread(AppCallbackItem item, Bool waitUntilDone)\r\n\r\nExecutes callback item on application thread.\r\n\r\nitemItem to execute.\r\nwaitUntilDoneWait until item is executed.\r\n");
		}
		
	}
 	/// <summary>
 	/// Same shape as the app-thread node, but the item is sent to the WSA UI thread.
 	/// </summary>
 	[GlyphNode("Application/InvokeOnUIThread", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InvokeOnUIThread (item, waitUntilDone)"), GlyphSupportsPlug(typeof(AppCallbackItem), typeof(bool))]
	public class GlyphApplicationInvokeOnUIThread : GlyphOp {
		public AppCallbackItem local_item;
		[GlyphDataSocket(typeof(AppCallbackItem), true, "item", (string)null, false, true, false)]
		public GlyphDataSocket itemSocket;
		public bool local_waitUntilDone;
		[GlyphDataSocket(typeof(bool), true, "waitUntilDone", "local_waitUntilDone", false, true, false)]
		public GlyphDataSocket waitUntilDoneSocket;
			
        public override GlyphExecutionPlug[] Execute(object addl = null) {
			// Filled only from an active socket. Otherwise the previous item, or null at first, is
			// passed on.
			if (itemSocket.isItemActive) {
				local_item = itemSocket.GetData<AppCallbackItem>();
			}
			if (waitUntilDoneSocket.isItemActive) {
				local_waitUntilDone = waitUntilDoneSocket.GetData<bool>();
			}
			// As above, a true waitUntilDone holds Execute until the UI thread has run the item.
			UnityEngine.WSA.Application.InvokeOnUIThread(local_item, local_waitUntilDone)
;
			return base.Execute(addl);
        }

		public override string GetTooltip () {
	        return ("Void Application.InvokeOnUIThread(AppCallbackItem item, Bool waitUntilDone)\r\n\r\nExecutes callback item on UI thread.\r\n\r\nitemItem to execute.\r\nwaitUntilDoneWait until item is executed.\r\n");
		}
		
	}
 	[GlyphNode("Application/IsConsolePlatform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsConsolePlatform_Get"), GlyphSupportsSocket(typeof(bool))]
	public class GlyphApplicationIsConsolePlatform_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(bool), "isConsolePlatform_GetData", true, "isConsolePlatform", false, false)]
		public GlyphDataPlug isConsolePlatformPlug;
		
		public object isConsolePlatform_GetData() {
			// Live read, with no caching.
			return UnityEngine.Application.isConsolePlatform;
		}
		
		public override string GetTooltip () {
	        return ("isConsolePlatform\r\n\r\nIs the current Runtime platform a known console platform.\r\n\r\n");
		}
		
	}
 	[GlyphNode("Application/IsEditor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsEditor_Get"), GlyphSupportsSocket(typeof(bool))]
	public class GlyphApplicationIsEditor_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(bool), "isEditor_GetData", true, "isEditor", false, false)]
		public GlyphDataPlug isEditorPlug;
		
		public object isEditor_GetData() {
			// Live read. This node, the focus node and the playing node all query Unity on every
			// request.
			return UnityEngine.Application.isEditor;
		}
		
		public override string GetTooltip () {
	        return ("isEditor\r\n\r\nAre we running inside the Unity editor? (Read Only)\r\n\r\n");
		}
		
	}
 	[GlyphNode("Application/IsFocused", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsFocused_Get"), GlyphSupportsSocket(typeof(bool))]
	public class GlyphApplicationIsFocused_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(bool), "isFocused_GetData", true, "isFocused", false, false)]
		public GlyphDataPlug isFocusedPlug;
		
		public object isFocused_GetData() {
			// Reports focus at the moment of the request, so a value read earlier can be out of
			// date.
			return UnityEngine.Application.isFocused;
		}
		
		public override string GetTooltip () {
	        return ("isFocused\r\n\r\nWhether the player currently has focus. Read-only.\r\n\r\n");
		}
		
	}
 	[GlyphNode("Application/IsMobilePlatform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsMobilePlatform_Get"), GlyphSupportsSocket(typeof(bool))]
	public class GlyphApplicationIsMobilePlatform_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(bool), "isMobilePlatform_GetData", true, "isMobilePlatform", false, false)]
		public GlyphDataPlug isMobilePlatformPlug;
		
		public object isMobilePlatform_GetData() {
			// Live read of the platform flag.
			return UnityEngine.Application.isMobilePlatform;
		}
		
		public override string GetTooltip () {
	        return ("isMobilePlatform\r\n\r\nIs the current Runtime platform a known mobile platform.\r\n\r\n");
		}
		
	}
 	[GlyphNode("Application/IsPlaying", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsPlaying_Get"), GlyphSupportsSocket(typeof(bool))]
	public class GlyphApplicationIsPlaying_Get : GlyphNoOp {
		[GlyphDataPlug(typeof(bool), "isPlaying_GetData", true, "isPlaying", false, false)]
		public GlyphDataPlug isPlayingPlug;
		
		public object isPlaying_GetData() {
			// Live read of the playing flag.
			return UnityEngine.Application.isPlaying;
		}
		
		public override string GetTooltip () {
	        return ("isPlaying\r\n\r\nReturns true when in any kind of player (Read Only).\r\n\r\n");
		}
		
	}
 	/// <summary>
 	/// One string input and no output. Each Execute passes the URL to Unity's OpenURL.
 	/// </summary>
 	[GlyphNode("Application/OpenURL", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OpenURL (url)"), GlyphSupportsPlug(typeof(string))]
	public class GlyphApplicationOpenURL : GlyphOp {
		/// <summary>
		/// Keeps its last value between runs, so an unconnected socket opens the same URL again, or
		/// passes null before any is set.
		/// </summary>
		public string local_url;
		[GlyphDataSocket(typeof(string), true, "url", "local_url", false, true, false)]
		public GlyphDataSocket urlSocket;
			
        public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (urlSocket.isItemActive) {
				local_url = urlSocket.GetData<string>();
			}
			// The string goes to Unity unchanged. This node does no checking or formatting of its
			// own.
			UnityEngine.Application.OpenURL(local_url)
;
			return base.Execute(addl);
        }

		/// <summary>
		/// As with the other call nodes, the tooltip starts with the return type and signature,
		/// then the description, then one line per parameter.
		/// </summary>
		public override string GetTooltip () {
	        return ("Void Application.OpenURL(String url)\r\n\r\nOpens the url in a browser.\r\n\r\nurl\r\n");
		}
		
	}
}
