/*
 * Exposes AudioClip methods and read-only properties as graph nodes, one class per member, and
 * each node takes its clip from an AudioClip socket. A node throws GlyphInvalidDataException when
 * that socket is not active. Method nodes derive from GlyphOp. Their Execute gathers the inputs,
 * calls the clip, stores the bool result in retValue and then hands over to base.Execute, and the
 * result plug reads retValue through ResultGetData. Property nodes derive from GlyphNoOp, have no
 * Execute override and read the property afresh each time their plug getter runs. In the class
 * attributes, GlyphSupportsPlug lists the input types and GlyphSupportsSocket lists the output
 * type.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Node for AudioClip.GetData. The float array input is listed here by its element type Single,
    /// while its socket below is typed Single[] and flagged as an array connector.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioClip), typeof(System.Single), typeof(System.Int32))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode(
        "Audio/AudioClip/GetData",
        functionSignature = "GetData (data, offsetSamples)"
    )]
    public class GlyphAudioClipGetData : GlyphOp
    {
        /// <summary>
        /// Overwritten from the socket on every Execute, so it holds only the clip of the most
        /// recent run.
        /// </summary>
        public AudioClip _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioClip), true, "AudioClip", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Buffer handed to AudioClip.GetData. It keeps its value between runs, so with the data
        /// socket inactive the array from the previous run is passed again, or null if nothing was
        /// ever assigned. Unlike the offset socket, this socket's attribute names no local field.
        /// </summary>
        public System.Single[] local_data;
        [GlyphDataSocket(typeof(System.Single[]), true,
            "data",
            null,
            false, true, false,
            isArrayConnector = true
        )]
        public GlyphDataSocket dataSocket;
        
        /// <summary>
        /// Sample offset for GetData, 0 until assigned. Example: a run whose socket delivers 512
        /// leaves 512 here, and a later run with the socket inactive reads from sample 512 again.
        /// </summary>
        public System.Int32 local_offsetSamples;
        [GlyphDataSocket(typeof(System.Int32), true,
            "offsetSamples",
            nameof(local_offsetSamples),
            false, true, false
        )]
        public GlyphDataSocket offsetSamplesSocket;
        
        /// <summary>
        /// Bool from the latest GetData call, read by the result plug; false before the first
        /// Execute.
        /// </summary>
        public System.Boolean retValue;
        [GlyphDataPlug(typeof(System.Boolean), nameof(ResultGetData), true, "Boolean", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// The clip is resolved first, so a missing clip throws before any optional input is read
        /// or the clip is touched.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioClip>();

            
            if ( dataSocket.isItemActive ) local_data = dataSocket.GetData<System.Single[]>();
            
            if ( offsetSamplesSocket.isItemActive ) local_offsetSamples = offsetSamplesSocket.GetData<System.Int32>();

            // AudioClip.GetData fills local_data in place, as many floats as the array holds, with
            // channels interleaved, starting at local_offsetSamples. This node exposes only the
            // success flag on a plug, not the filled array.
            retValue = _refTarget.GetData(local_data, local_offsetSamples);

            // retValue is stored before base.Execute is called, so the result plug already holds
            // this run's value when control moves on.
            return base.Execute(addl);
        }

        /// <summary>
        /// Named by the result plug attribute through nameof. It boxes the bool cached by the last
        /// Execute and does not call the clip again.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        /// <summary>
        /// Tooltip lines are separated by \r\n: the signature, a blank line, a description, then
        /// the parameter names.
        /// </summary>
        public override string GetTooltip()
        {
            return "Bool AudioClip.GetData(Single[] data, Int offsetSamples)\r\n\r\nFills an array with sample data from the clip.\r\n\r\ndata\r\noffsetSamples\r\n";
        }
    }

    /// <summary>
    /// Property node: there is no Execute override and no cached value, and the clip is resolved
    /// inside the plug getter each time the plug is read.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioClip))]
    [GlyphSupportsSocket(typeof(System.Single))]
    [GlyphNode(
        "Audio/AudioClip/Length",
        functionSignature = "Length_Get"
    )]
    public class GlyphAudioClipLength_Get : GlyphNoOp
    {
        public AudioClip _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioClip), true, "AudioClip", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Single), nameof(length_GetData), true, "length", false, false)]
        public GlyphDataPlug lengthPlug;

        /// <summary>
        /// Runs on every read of lengthPlug. It checks the socket, fetches the clip and returns its
        /// length in seconds boxed as object.
        /// </summary>
        public object length_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioClip>();

            return _refTarget.length;
        }

        public override string GetTooltip()
        {
            return "length\r\n\r\nThe length of the audio clip in seconds. (Read Only)\r\n\r\n";
        }
    }

    /// <summary>
    /// Node for LoadAudioData. It needs only the clip, and it caches the returned bool in retValue
    /// for the result plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioClip))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode(
        "Audio/AudioClip/LoadAudioData",
        functionSignature = "LoadAudioData ()"
    )]
    public class GlyphAudioClipLoadAudioData : GlyphOp
    {
        public AudioClip _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioClip), true, "AudioClip", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public System.Boolean retValue;
        [GlyphDataPlug(typeof(System.Boolean), nameof(ResultGetData), true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioClip>();


            // The call runs during Execute, so the load is requested when the node executes, not
            // when its plug is read.
            retValue = _refTarget.LoadAudioData();

            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Bool AudioClip.LoadAudioData()\r\n\r\nLoads the audio data of a clip. Clips that have \"Preload Audio Data\" set will load the audio data automatically.\r\n\r\nReturns true if loading succeeded.\r\n";
        }
    }

    /// <summary>
    /// Reads the clip's loadInBackground flag when the plug is read, not during execution.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioClip))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode(
        "Audio/AudioClip/LoadInBackground",
        functionSignature = "LoadInBackground_Get"
    )]
    public class GlyphAudioClipLoadInBackground_Get : GlyphNoOp
    {
        public AudioClip _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioClip), true, "AudioClip", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Boolean), nameof(loadInBackground_GetData), true, "loadInBackground", false, false)]
        public GlyphDataPlug loadInBackgroundPlug;

        public object loadInBackground_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioClip>();

            return _refTarget.loadInBackground;
        }

        public override string GetTooltip()
        {
            return "loadInBackground\r\n\r\nCorresponding to the \"Load In Background\" flag in the inspector, when this flag is set, the loading will happen delayed without blocking the main thread.\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(AudioClip))]
    [GlyphSupportsSocket(typeof(AudioDataLoadState))]
    [GlyphNode(
        "Audio/AudioClip/LoadState",
        functionSignature = "LoadState_Get"
    )]
    public class GlyphAudioClipLoadState_Get : GlyphNoOp
    {
        public AudioClip _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioClip), true, "AudioClip", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(AudioDataLoadState), nameof(loadState_GetData), true, "loadState", false, false)]
        public GlyphDataPlug loadStatePlug;

        /// <summary>
        /// Evaluated on every read, so two reads can give different states while the clip's data is
        /// still loading, for example after a LoadAudioData node has run.
        /// </summary>
        public object loadState_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioClip>();

            return _refTarget.loadState;
        }

        public override string GetTooltip()
        {
            return "loadState\r\n\r\nReturns the current load state of the audio data associated with an AudioClip.\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(AudioClip))]
    [GlyphSupportsSocket(typeof(AudioClipLoadType))]
    [GlyphNode(
        "Audio/AudioClip/LoadType",
        functionSignature = "LoadType_Get"
    )]
    public class GlyphAudioClipLoadType_Get : GlyphNoOp
    {
        public AudioClip _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioClip), true, "AudioClip", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(AudioClipLoadType), nameof(loadType_GetData), true, "loadType", false, false)]
        public GlyphDataPlug loadTypePlug;

        /// <summary>
        /// Returns the AudioClipLoadType enum boxed; the plug attribute declares the same type.
        /// </summary>
        public object loadType_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioClip>();

            return _refTarget.loadType;
        }

        public override string GetTooltip()
        {
            return "loadType\r\n\r\nThe load type of the clip (read-only).\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(AudioClip))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode(
        "Audio/AudioClip/PreloadAudioData",
        functionSignature = "PreloadAudioData_Get"
    )]
    public class GlyphAudioClipPreloadAudioData_Get : GlyphNoOp
    {
        public AudioClip _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioClip), true, "AudioClip", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Boolean), nameof(preloadAudioData_GetData), true, "preloadAudioData", false, false)]
        public GlyphDataPlug preloadAudioDataPlug;

        /// <summary>
        /// Read live on each request, like the other property nodes in this file.
        /// </summary>
        public object preloadAudioData_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioClip>();

            return _refTarget.preloadAudioData;
        }

        public override string GetTooltip()
        {
            return "preloadAudioData\r\n\r\nPreloads audio data of the clip when the clip asset is loaded. When this flag is off, scripts have to call AudioClip.LoadAudioData() to load the data before the clip can be played. Properties like length, channels and format are available before the audio data has been loaded.\r\n\r\n";
        }
    }

    [GlyphSupportsPlug(typeof(AudioClip))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNode(
        "Audio/AudioClip/Samples",
        functionSignature = "Samples_Get"
    )]
    public class GlyphAudioClipSamples_Get : GlyphNoOp
    {
        public AudioClip _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioClip), true, "AudioClip", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Int32), nameof(samples_GetData), true, "samples", false, false)]
        public GlyphDataPlug samplesPlug;

        /// <summary>
        /// Returns the sample count per channel. For a 44100 Hz clip, 88200 samples matches a
        /// length of 2 seconds from the Length node.
        /// </summary>
        public object samples_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioClip>();

            return _refTarget.samples;
        }

        public override string GetTooltip()
        {
            return "samples\r\n\r\nThe length of the audio clip in samples. (Read Only)\r\n\r\n";
        }
    }

    /// <summary>
    /// Mirror of the GetData node, with the same sockets and the same carried-over inputs, but
    /// AudioClip.SetData writes local_data into the clip starting at local_offsetSamples.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioClip), typeof(System.Single), typeof(System.Int32))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode(
        "Audio/AudioClip/SetData",
        functionSignature = "SetData (data, offsetSamples)"
    )]
    public class GlyphAudioClipSetData : GlyphOp
    {
        public AudioClip _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioClip), true, "AudioClip", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Source samples for SetData. With its socket inactive, the array from an earlier run is
        /// reused.
        /// </summary>
        public System.Single[] local_data;
        [GlyphDataSocket(typeof(System.Single[]), true,
            "data",
            null,
            false, true, false,
            isArrayConnector = true
        )]
        public GlyphDataSocket dataSocket;
        
        /// <summary>
        /// Like the GetData node's offset, this keeps its last value when the socket is inactive.
        /// </summary>
        public System.Int32 local_offsetSamples;
        [GlyphDataSocket(typeof(System.Int32), true,
            "offsetSamples",
            nameof(local_offsetSamples),
            false, true, false
        )]
        public GlyphDataSocket offsetSamplesSocket;
        
        public System.Boolean retValue;
        [GlyphDataPlug(typeof(System.Boolean), nameof(ResultGetData), true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioClip>();

            
            if ( dataSocket.isItemActive ) local_data = dataSocket.GetData<System.Single[]>();
            
            if ( offsetSamplesSocket.isItemActive ) local_offsetSamples = offsetSamplesSocket.GetData<System.Int32>();

            // The bool from SetData goes into retValue before base.Execute, the same order as the
            // GetData node.
            retValue = _refTarget.SetData(local_data, local_offsetSamples);

            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Bool AudioClip.SetData(Single[] data, Int offsetSamples)\r\n\r\nSet sample data in a clip.\r\n\r\ndata\r\noffsetSamples\r\n";
        }
    }

    /// <summary>
    /// Node for UnloadAudioData. It caches the returned bool, and the clip's state afterwards can
    /// be read through a LoadState node.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioClip))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode(
        "Audio/AudioClip/UnloadAudioData",
        functionSignature = "UnloadAudioData ()"
    )]
    public class GlyphAudioClipUnloadAudioData : GlyphOp
    {
        public AudioClip _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioClip), true, "AudioClip", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public System.Boolean retValue;
        [GlyphDataPlug(typeof(System.Boolean), nameof(ResultGetData), true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioClip>();


            // The unload runs at execution time, and its bool is kept until the next Execute.
            retValue = _refTarget.UnloadAudioData();

            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Bool AudioClip.UnloadAudioData()\r\n\r\nUnloads the audio data associated with the clip. This works only for AudioClips that are based on actual sound file assets.\r\n\r\nReturns false if unloading failed.\r\n";
        }
    }

}
