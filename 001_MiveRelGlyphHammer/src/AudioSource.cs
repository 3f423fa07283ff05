/*
 * Wraps members of Unity's AudioSource as graph nodes. Getter nodes derive from GlyphNoOp and do
 * no work on execution: each exposes a data plug whose callback reads the property from the
 * connected AudioSource when it is pulled. Setter and method nodes derive from GlyphOp and do
 * their work in Execute. Every node first requires its AudioSource socket to be active, throws
 * GlyphInvalidDataException if it is not, and only then reads arguments into cached local_ fields.
 * Method results are stored in fields during Execute and returned later by plug callbacks, and
 * each Execute ends with base.Execute.
 */
namespace MiveRel.GlyphHammer {
	using UnityEngine;
	using System;

	/// <summary>
	/// Reads AudioSource.clip lazily: the value is fetched each time the clip plug's callback runs,
	/// not when the node executes.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.AudioSource) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.AudioClip) })]
	[GlyphNode("Audio/AudioSource/Clip", 100, 100 , functionSignature = "Clip_Get")]
	public class GlyphAudioSourceClip_Get : GlyphNoOp {

		// NonSerialized, so it is not saved with the graph; it only caches the target from the
		// latest read and is overwritten on every call.
		[System.NonSerialized]
		public UnityEngine.AudioSource _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// The plug is linked to clip_GetData by the method-name string in the attribute, so
		// renaming the method means updating this string too.
		[GlyphDataPlug(typeof(UnityEngine.AudioClip), "clip_GetData", true, "clip", false, false)]
		public GlyphDataPlug clipPlug;
		// Re-reads the socket on every call, so the result follows whatever AudioSource is
		// connected at pull time. An inactive socket throws before any read is tried.
		public object clip_GetData() {
			if (!_refTargetSocket.isItemActive) 
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

			return _refTarget.clip;
		}

		public override string GetTooltip() { 
			return @"clip

The default AudioClip to play.

";
		}
	}

	/// <summary>
	/// Assigns AudioSource.clip when the node executes; the clip argument is optional.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.AudioSource), typeof(UnityEngine.AudioClip) })]
	[GlyphNode("Audio/AudioSource/Clip", 100, 100 , functionSignature = "Clip_Set")]
	public class GlyphAudioSourceClip : GlyphOp {

		[System.NonSerialized]
		public UnityEngine.AudioSource _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;


		// Keeps its value between executions. If clipSocket is inactive, the last fetched clip is
		// assigned again, and on a first run that is null, which clears the source's clip.
		[System.NonSerialized]
		public UnityEngine.AudioClip local_clip = default;

		[GlyphDataSocket(typeof(UnityEngine.AudioClip), true, "clip", null, false, true, false)]
		public GlyphDataSocket clipSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

			// Reads the argument only when its socket is active; otherwise the cached local_clip
			// from an earlier run is used.
			if (clipSocket.isItemActive) local_clip = clipSocket.GetData<UnityEngine.AudioClip>();

			_refTarget.clip = local_clip;

			// Runs after the assignment, so whatever base.Execute returns is reached only once the
			// clip has been set.
			return base.Execute(addl);
		}
		public override string GetTooltip() { 
			return @"clip

The default AudioClip to play.

";
		}
	}

	/// <summary>
	/// Getter for dopplerLevel that works the same way as the clip getter: the float is read from
	/// the connected source each time the plug is pulled.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.AudioSource) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
	[GlyphNode("Audio/AudioSource/DopplerLevel", 100, 100 , functionSignature = "DopplerLevel_Get")]
	public class GlyphAudioSourceDopplerLevel_Get : GlyphNoOp {

		[System.NonSerialized]
		public UnityEngine.AudioSource _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "dopplerLevel_GetData", true, "dopplerLevel", false, false)]
		public GlyphDataPlug dopplerLevelPlug;
		// Throws if no AudioSource is active; otherwise it returns the current dopplerLevel boxed
		// as object.
		public object dopplerLevel_GetData() {
			if (!_refTargetSocket.isItemActive) 
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

			return _refTarget.dopplerLevel;
		}

		public override string GetTooltip() { 
			return @"dopplerLevel

Sets the Doppler scale for this AudioSource.

";
		}
	}

	/// <summary>
	/// Setter for dopplerLevel; the argument socket is optional and falls back to the cached field.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.AudioSource), typeof(float) })]
	[GlyphNode("Audio/AudioSource/DopplerLevel", 100, 100 , functionSignature = "DopplerLevel_Set")]
	public class GlyphAudioSourceDopplerLevel : GlyphOp {

		[System.NonSerialized]
		public UnityEngine.AudioSource _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;


		// Starts at 0, so executing with an inactive dopplerLevelSocket and nothing else written
		// here sets the Doppler level to 0. The socket attribute names this field, unlike the clip
		// setter's socket, which passes null.
		[System.NonSerialized]
		public float local_dopplerLevel = default;

		[GlyphDataSocket(typeof(float), true, "dopplerLevel", "local_dopplerLevel", false, true, false)]
		public GlyphDataSocket dopplerLevelSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

			// An inactive socket leaves the previous value in place, so, for example, a level of
			// 0.5 read on one run is reapplied on later runs after the socket goes inactive.
			if (dopplerLevelSocket.isItemActive) local_dopplerLevel = dopplerLevelSocket.GetData<float>();

			_refTarget.dopplerLevel = local_dopplerLevel;

			return base.Execute(addl);
		}
		public override string GetTooltip() { 
			return @"dopplerLevel

Sets the Doppler scale for this AudioSource.

";
		}
	}

	/// <summary>
	/// Executes GetAmbisonicDecoderFloat and caches both its bool result and its out value, so
	/// downstream nodes read them through the two plugs after this node has run.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.AudioSource), typeof(int) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float), typeof(bool) })]
	[GlyphNode("Audio/AudioSource/GetAmbisonicDecoderFloat", 100, 100 , functionSignature = "GetAmbisonicDecoderFloat (index, value)")]
	public class GlyphAudioSourceGetAmbisonicDecoderFloat : GlyphOp {

		[System.NonSerialized]
		public UnityEngine.AudioSource _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;


		[System.NonSerialized]
		public System.Int32 local_index = default;

		[GlyphDataSocket(typeof(System.Int32), true, "index", "local_index", false, true, false)]
		public GlyphDataSocket indexSocket;

		// Written directly by the out parameter in Execute. Until the first execution it is 0.
		[System.NonSerialized]
		public float valueValue = default;

		[GlyphDataPlug(typeof(float), "valueGetData", true, "value", false, false)]
		public GlyphDataPlug valuePlug;

		// The method's bool result from the last Execute; false before any execution.
		[System.NonSerialized]
		public System.Boolean retValue = default;

		[GlyphDataPlug(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

			// If indexSocket is inactive, the cached index is used, which is 0 until a value has
			// been read.
			if (indexSocket.isItemActive) local_index = indexSocket.GetData<System.Int32>();


			// The call fills valueValue and retValue in the same step, so both plugs always
			// describe the same execution.
			retValue = _refTarget.GetAmbisonicDecoderFloat(local_index, out valueValue);

			return base.Execute(addl);
		}
		// Returns the cached value without re-running the method, so a pull before Execute yields
		// 0.
		public object valueGetData() { 
			return valueValue;
		}

		public object ResultGetData() { 
			return retValue;
		}
		public override string GetTooltip() { 
			return @"Bool AudioSource.GetAmbisonicDecoderFloat(Int index, Single& value)

Reads a user-defined parameter of a custom ambisonic decoder effect that is attached to an AudioSource.

indexZero-based index of user-defined parameter to be read.
valueReturn value of the user-defined parameter that is read.
True, if the parameter could be read.
";
		}
	}

	/// <summary>
	/// Executes GetCustomCurve for the chosen curve type and caches the returned AnimationCurve for
	/// the result plug.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.AudioSource), typeof(UnityEngine.AudioSourceCurveType) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.AnimationCurve) })]
	[GlyphNode("Audio/AudioSource/GetCustomCurve", 100, 100 , functionSignature = "GetCustomCurve (type)")]
	public class GlyphAudioSourceGetCustomCurve : GlyphOp {

		[System.NonSerialized]
		public UnityEngine.AudioSource _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;


		// Defaults to the enum's zero value, which is used when typeSocket has never been active.
		[System.NonSerialized]
		public UnityEngine.AudioSourceCurveType local_type = default;

		[GlyphDataSocket(typeof(UnityEngine.AudioSourceCurveType), true, "type", "local_type", false, true, false)]
		public GlyphDataSocket typeSocket;

		// Null until the node has executed once, so pulling the result plug earlier yields null.
		[System.NonSerialized]
		public UnityEngine.AnimationCurve retValue = default;

		[GlyphDataPlug(typeof(UnityEngine.AnimationCurve), "ResultGetData", true, "AnimationCurve", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

			if (typeSocket.isItemActive) local_type = typeSocket.GetData<UnityEngine.AudioSourceCurveType>();


			// The returned curve is kept as is in retValue and handed out by reference through
			// ResultGetData.
			retValue = _refTarget.GetCustomCurve(local_type);

			return base.Execute(addl);
		}
		public object ResultGetData() { 
			return retValue;
		}
		public override string GetTooltip() { 
			return @"AnimationCurve AudioSource.GetCustomCurve(AudioSourceCurveType type)

Get the current custom curve for the given AudioSourceCurveType.

typeThe curve type to get.
The custom AnimationCurve corresponding to the given curve type.
";
		}
	}

	/// <summary>
	/// Has no data plug: GetOutputData writes into the array it is given, so other nodes see the
	/// samples only through the same array object wired into the samples socket.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.AudioSource), typeof(float), typeof(int) })]
	[GlyphNode("Audio/AudioSource/GetOutputData", 100, 100 , functionSignature = "GetOutputData (samples, channel)")]
	public class GlyphAudioSourceGetOutputData : GlyphOp {

		[System.NonSerialized]
		public UnityEngine.AudioSource _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;


		// Stays null unless samplesSocket has been active at least once. Its socket passes null
		// instead of a field name.
		[System.NonSerialized]
		public System.Single[] local_samples = default;

		[GlyphDataSocket(typeof(System.Single[]), true, "samples", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket samplesSocket;


		[System.NonSerialized]
		public System.Int32 local_channel = default;

		[GlyphDataSocket(typeof(System.Int32), true, "channel", "local_channel", false, true, false)]
		public GlyphDataSocket channelSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

			if (samplesSocket.isItemActive) local_samples = samplesSocket.GetData<System.Single[]>();

			if (channelSocket.isItemActive) local_channel = channelSocket.GetData<System.Int32>();

			// Fills local_samples in place, one sample per element, so a 1024-element array
			// receives 1024 samples from the chosen channel.
			_refTarget.GetOutputData(local_samples, local_channel);

			return base.Execute(addl);
		}
		public override string GetTooltip() { 
			return @"Void AudioSource.GetOutputData(Single[] samples, Int channel)

Provides a block of the currently playing source's output data.

samplesThe array to populate with audio samples. Its length must be a power of 2.
channelThe channel to sample from.
";
		}
	}

	/// <summary>
	/// Same pattern as the ambisonic node, but it calls GetSpatializerFloat; the bool and the out
	/// value are cached for the two plugs.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.AudioSource), typeof(int) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float), typeof(bool) })]
	[GlyphNode("Audio/AudioSource/GetSpatializerFloat", 100, 100 , functionSignature = "GetSpatializerFloat (index, value)")]
	public class GlyphAudioSourceGetSpatializerFloat : GlyphOp {

		[System.NonSerialized]
		public UnityEngine.AudioSource _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;


		[System.NonSerialized]
		public System.Int32 local_index = default;

		[GlyphDataSocket(typeof(System.Int32), true, "index", "local_index", false, true, false)]
		public GlyphDataSocket indexSocket;

		[System.NonSerialized]
		public float valueValue = default;

		[GlyphDataPlug(typeof(float), "valueGetData", true, "value", false, false)]
		public GlyphDataPlug valuePlug;

		[System.NonSerialized]
		public System.Boolean retValue = default;

		[GlyphDataPlug(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

			if (indexSocket.isItemActive) local_index = indexSocket.GetData<System.Int32>();


			// The out value goes straight into valueValue, and retValue records the call's bool
			// result.
			retValue = _refTarget.GetSpatializerFloat(local_index, out valueValue);

			return base.Execute(addl);
		}
		// Returns the value cached by the last Execute and does not call the AudioSource again.
		public object valueGetData() { 
			return valueValue;
		}

		public object ResultGetData() { 
			return retValue;
		}
		public override string GetTooltip() { 
			return @"Bool AudioSource.GetSpatializerFloat(Int index, Single& value)

Reads a user-defined parameter of a custom spatializer effect that is attached to an AudioSource.

indexZero-based index of user-defined parameter to be read.
valueReturn value of the user-defined parameter that is read.
True, if the parameter could be read.
";
		}
	}

	/// <summary>
	/// Executes GetSpectrumData into the caller-supplied array. As with GetOutputData, no plug
	/// returns a result, and only the shared array carries the data onward.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.AudioSource), typeof(float), typeof(int), typeof(UnityEngine.FFTWindow) })]
	[GlyphNode("Audio/AudioSource/GetSpectrumData", 100, 100 , functionSignature = "GetSpectrumData (samples, channel, window)")]
	public class GlyphAudioSourceGetSpectrumData : GlyphOp {

		[System.NonSerialized]
		public UnityEngine.AudioSource _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AudioSource), true, "AudioSource", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;


		[System.NonSerialized]
		public System.Single[] local_samples = default;

		[GlyphDataSocket(typeof(System.Single[]), true, "samples", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket samplesSocket;


		[System.NonSerialized]
		public System.Int32 local_channel = default;

		[GlyphDataSocket(typeof(System.Int32), true, "channel", "local_channel", false, true, false)]
		public GlyphDataSocket channelSocket;


		// Defaults to the FFTWindow zero value when windowSocket has never been active.
		[System.NonSerialized]
		public UnityEngine.FFTWindow local_window = default;

		[GlyphDataSocket(typeof(UnityEngine.FFTWindow), true, "window", "local_window", false, true, false)]
		public GlyphDataSocket windowSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();

			// Each argument is refreshed only if its socket is active, so a mix of new and cached
			// arguments can reach the call.
			if (samplesSocket.isItemActive) local_samples = samplesSocket.GetData<System.Single[]>();

			if (channelSocket.isItemActive) local_channel = channelSocket.GetData<System.Int32>();

			if (windowSocket.isItemActive) local_window = windowSocket.GetData<UnityEngine.FFTWindow>();

			// Writes the spectrum into local_samples in place. Channel and window come from the
			// current sockets or their cached values.
			_refTarget.GetSpectrumData(local_samples, local_channel, local_window);

			return base.Execute(addl);
		}
		public override string GetTooltip() { 
			return @"Void AudioSource.GetSpectrumData(Single[] samples, Int channel, FFTWindow window)

Provides a block of the currently playing audio source's spectrum data.

samplesThe array to populate with audio samples. Its length must be a power of 2.
channelThe channel to sample from.
windowThe FFTWindow type to use when sampling.
";
		}
	}

}
