/*
 * Wraps Unity MovieTexture, WebCamTexture and WebCamDevice members as graph nodes, one class for
 * each property read, property write or method call. Setter and method nodes derive from GlyphOp
 * and do their work in Execute. Execute demands an active target socket and throws
 * GlyphInvalidDataException otherwise. It then copies any active argument sockets into local_
 * fields, calls the Unity member and hands control to base.Execute. Getter nodes derive from
 * GlyphNoOp and do the same reading lazily inside the method named by their GlyphDataPlug
 * attribute, so the value is fetched afresh on every call. Method nodes that produce a value park
 * it in retValue, and ResultGetData hands that out, so a read reflects only the most recent
 * Execute.
 */
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter node for MovieTexture.loop. GlyphSupportsPlug names the same two types as its input
	/// sockets, in the same order: the texture first, then the bool.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.MovieTexture), typeof(System.Boolean))]
	[GlyphNode("Audio/MovieTexture/Loop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Loop_Set")]
	public class GlyphMovieTextureLoop : GlyphOp
	{
	
		/// <summary>
		/// Holds the last target read from the socket. Execute overwrites it on every run, so it
		/// caches only the most recent texture.
		/// </summary>
		public UnityEngine.MovieTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.MovieTexture), true, "MovieTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Fallback value for the loop socket. It keeps its previous value, false before any read,
		/// whenever the socket is inactive. The string "local_loop" in the attribute below matches
		/// this field's name.
		/// </summary>
		public bool local_loop;
		[GlyphDataSocket(typeof(System.Boolean), true, "loop", "local_loop", false, true, false)]
		public GlyphDataSocket loopSocket;
		
		/// <summary>
		/// The target is checked and read before the argument, so a missing texture throws before
		/// any argument is consumed. The property is written before base.Execute continues the
		/// flow. Example: if one run read true and the socket is inactive on the next run, loop is
		/// set to true again.
		/// </summary>
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.MovieTexture>();
		
			if (loopSocket.isItemActive)
			{
				local_loop = loopSocket.GetData<System.Boolean>();
			}
			// This write happens even when loopSocket is inactive, using the retained local value.
			_refTarget.loop = local_loop;

			// Reached only when nothing above threw; whatever base.Execute returns becomes this
			// node's result.
			return base.Execute(addl);

		}
		
		/// <summary>
		/// Tooltip text is the member name, a blank line, then a description. The verbatim string
		/// keeps the line breaks exactly as written.
		/// </summary>
		public override string GetTooltip()
		{
			return @"loop

Set this to true to make the movie loop.

";
		}
	}

	/// <summary>
	/// Method-call node for MovieTexture.Pause. It takes no arguments, so only the target socket is
	/// read.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.MovieTexture))]
	[GlyphNode("Audio/MovieTexture/Pause", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Pause ()")]
	public class GlyphMovieTexturePause : GlyphOp
	{
	
		public UnityEngine.MovieTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.MovieTexture), true, "MovieTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.MovieTexture>();
		

			// Runs only after the target check, because the throw above leaves Execute before this
			// call.
			_refTarget.Pause();

			return base.Execute(addl);

		}
		
		public override string GetTooltip()
		{
			return @"Void MovieTexture.Pause()

Pauses playing the movie.

";
		}
	}

	/// <summary>
	/// Same shape as the Pause node but calls Play. The graph's execution order decides which of
	/// the two takes effect last.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.MovieTexture))]
	[GlyphNode("Audio/MovieTexture/Play", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Play ()")]
	public class GlyphMovieTexturePlay : GlyphOp
	{
	
		public UnityEngine.MovieTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.MovieTexture), true, "MovieTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.MovieTexture>();
		

			_refTarget.Play();

			return base.Execute(addl);

		}
		
		public override string GetTooltip()
		{
			return @"Void MovieTexture.Play()

Starts playing the movie.

";
		}
	}

	/// <summary>
	/// Same shape again, calling Stop. Per its tooltip, Stop also rewinds to the beginning, unlike
	/// Pause.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.MovieTexture))]
	[GlyphNode("Audio/MovieTexture/Stop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Stop ()")]
	public class GlyphMovieTextureStop : GlyphOp
	{
	
		public UnityEngine.MovieTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.MovieTexture), true, "MovieTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.MovieTexture>();
		

			_refTarget.Stop();

			return base.Execute(addl);

		}
		
		public override string GetTooltip()
		{
			return @"Void MovieTexture.Stop()

Stops playing the movie, and rewinds it to the beginning.

";
		}
	}

	/// <summary>
	/// Getter node with no input sockets. It reads the static WebCamTexture.devices, so it needs no
	/// target and has no GlyphInvalidDataException path.
	/// </summary>
	[GlyphSupportsSocket(typeof(UnityEngine.WebCamDevice))]
	[GlyphNode("Audio/WebCamTexture/Devices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Devices_Get")]
	public class GlyphWebCamTextureDevices_Get : GlyphNoOp
	{

		

		/// <summary>
		/// isArrayConnector marks this plug as array-valued, which matches the device array
		/// returned below. The string "devices_GetData" names the method that supplies the value.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.WebCamDevice), "devices_GetData", true, "devices", false, false, isArrayConnector = true)]
		public GlyphDataPlug devicesPlug;
		
		/// <summary>
		/// Returned as object so it fits the plug's data callback. Each call queries the device
		/// list again instead of caching it.
		/// </summary>
		public System.Object devices_GetData()
		{
		
			
			return UnityEngine.WebCamTexture.devices;
		}
		
		public override string GetTooltip()
		{
			return @"devices

Return a list of available devices.

";
		}
	}
	
	/// <summary>
	/// Read-only node for a WebCamDevice. It has no Execute override; the value is pulled through
	/// isFrontFacing_GetData whenever the plug is read.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamDevice))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNode("Audio/WebCamDevice/IsFrontFacing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsFrontFacing_Get")]
	public class GlyphWebCamDeviceIsFrontFacing_Get : GlyphNoOp
	{
	
		/// <summary>
		/// WebCamDevice is a struct, so this field holds a copy of the socket's value, not a shared
		/// reference.
		/// </summary>
		public UnityEngine.WebCamDevice _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamDevice), true, "WebCamDevice", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Boolean), "isFrontFacing_GetData", true, "isFrontFacing", false, false)]
		public GlyphDataPlug isFrontFacingPlug;
		
		/// <summary>
		/// The socket is validated on every read. An inactive socket throws here, when the value is
		/// pulled, not when the graph executes this node.
		/// </summary>
		public System.Object isFrontFacing_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamDevice>();
		
			
			// The bool is boxed into the object return value.
			return _refTarget.isFrontFacing;
		}
		
		public override string GetTooltip()
		{
			return @"isFrontFacing

True if camera faces the same direction a screen does, false otherwise.

";
		}
	}

	/// <summary>
	/// Same pattern as the IsFrontFacing node, but it returns the device's name string.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamDevice))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("Audio/WebCamDevice/Name", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Name_Get")]
	public class GlyphWebCamDeviceName_Get : GlyphNoOp
	{
	
		public UnityEngine.WebCamDevice _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamDevice), true, "WebCamDevice", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.String), "name_GetData", true, "name", false, false)]
		public GlyphDataPlug namePlug;
		
		/// <summary>
		/// Each call re-reads the socket, so a device swapped upstream is picked up on the next
		/// pull.
		/// </summary>
		public System.Object name_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamDevice>();
		
			
			return _refTarget.name;
		}
		
		public override string GetTooltip()
		{
			return @"name

A human-readable name of the device. Varies across different systems.

";
		}
	}

	/// <summary>
	/// Getter for WebCamTexture.deviceName. It shares its node path with the setter class below;
	/// the two are told apart by functionSignature DeviceName_Get versus DeviceName_Set.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNode("Audio/WebCamTexture/DeviceName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DeviceName_Get")]
	public class GlyphWebCamTextureDeviceName_Get : GlyphNoOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.String), "deviceName_GetData", true, "deviceName", false, false)]
		public GlyphDataPlug deviceNamePlug;
		
		/// <summary>
		/// Pulls the current target and reads its property at call time; nothing is stored between
		/// calls except the _refTarget copy.
		/// </summary>
		public System.Object deviceName_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		
			
			return _refTarget.deviceName;
		}
		
		public override string GetTooltip()
		{
			return @"deviceName

Set this to specify the name of the device to use.

";
		}
	}

	/// <summary>
	/// Setter counterpart of the node above, with a second socket that carries the new device name.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture), typeof(System.String))]
	[GlyphNode("Audio/WebCamTexture/DeviceName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DeviceName_Set")]
	public class GlyphWebCamTextureDeviceName : GlyphOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Starts as null. If deviceNameSocket is never active, Execute writes null, or whatever
		/// the field held before, to the texture.
		/// </summary>
		public System.String local_deviceName;
		[GlyphDataSocket(typeof(System.String), true, "deviceName", "local_deviceName", false, true, false)]
		public GlyphDataSocket deviceNameSocket;
		
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		
			// Only an active socket replaces the stored name; otherwise the previous string is
			// reused.
			if (deviceNameSocket.isItemActive)
			{
				local_deviceName = deviceNameSocket.GetData<System.String>();
			}
			// This write happens on every Execute, whether or not a new name arrived this run.
			_refTarget.deviceName = local_deviceName;

			return base.Execute(addl);

		}
		
		public override string GetTooltip()
		{
			return @"deviceName

Set this to specify the name of the device to use.

";
		}
	}

	/// <summary>
	/// Because the getter queries the texture at call time, the answer depends on the frame in
	/// which the plug is read.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNode("Audio/WebCamTexture/DidUpdateThisFrame", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DidUpdateThisFrame_Get")]
	public class GlyphWebCamTextureDidUpdateThisFrame_Get : GlyphNoOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Boolean), "didUpdateThisFrame_GetData", true, "didUpdateThisFrame", false, false)]
		public GlyphDataPlug didUpdateThisFramePlug;
		
		/// <summary>
		/// The target check runs per read, so a disconnected texture throws on each attempt, not
		/// just the first.
		/// </summary>
		public System.Object didUpdateThisFrame_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		
			
			return _refTarget.didUpdateThisFrame;
		}
		
		public override string GetTooltip()
		{
			return @"didUpdateThisFrame

Did the video buffer update this frame?

";
		}
	}

	/// <summary>
	/// Method node that computes its Color result during Execute and stores it in retValue, rather
	/// than computing it when the plug is read.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture), typeof(System.Int32), typeof(System.Int32))]
	[GlyphSupportsSocket(typeof(UnityEngine.Color))]
	[GlyphNode("Audio/WebCamTexture/GetPixel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPixel (x, y)")]
	public class GlyphWebCamTextureGetPixel : GlyphOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// x and y each fall back to their stored value independently. With x unconnected and still
		/// 0 and y reading 5, the call becomes GetPixel(0, 5).
		/// </summary>
		public System.Int32 local_x;
		[GlyphDataSocket(typeof(System.Int32), true, "x", "local_x", false, true, false)]
		public GlyphDataSocket xSocket;
		
		public System.Int32 local_y;
		[GlyphDataSocket(typeof(System.Int32), true, "y", "local_y", false, true, false)]
		public GlyphDataSocket ySocket;
		
		/// <summary>
		/// Holds default(Color), with every component zero, until Execute has run once. Later reads
		/// return the last computed pixel even if the inputs have changed since.
		/// </summary>
		public UnityEngine.Color retValue;
		[GlyphDataPlug(typeof(UnityEngine.Color), "ResultGetData", true, "Color", false, false)]
		public GlyphDataPlug result;
		
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		
			if (xSocket.isItemActive)
			{
				local_x = xSocket.GetData<System.Int32>();
			}
			if (ySocket.isItemActive)
			{
				local_y = ySocket.GetData<System.Int32>();
			}

			// The Unity call uses whichever mix of fresh and retained coordinates the two branches
			// above left in place.
			retValue = _refTarget.GetPixel(local_x, local_y);
			
			return base.Execute(addl);
		}
		
		/// <summary>
		/// Plug callback named in the result attribute. It boxes the stored Color without
		/// recomputing it.
		/// </summary>
		public System.Object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return @"Color WebCamTexture.GetPixel(Int x, Int y)

Returns pixel color at coordinates (x, y).

x
y
";
		}
	}

	/// <summary>
	/// Whole-texture variant with no coordinates. Its result plug passes true as the fifth
	/// attribute argument, as all three array-returning method nodes here do, while the
	/// single-Color GetPixel plug passes false.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture))]
	[GlyphSupportsSocket(typeof(UnityEngine.Color))]
	[GlyphNode("Audio/WebCamTexture/GetPixels", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPixels ()")]
	public class GlyphWebCamTextureGetPixels : GlyphOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Null until the first Execute. Afterwards it holds the array from the latest call.
		/// </summary>
		public UnityEngine.Color[] retValue;
		[GlyphDataPlug(typeof(UnityEngine.Color[]), "ResultGetData", true, "Color", true, false)]
		public GlyphDataPlug result;
		
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		

			// Replaced wholesale on each run, so earlier arrays handed out by ResultGetData are
			// not updated.
			retValue = _refTarget.GetPixels();
			
			return base.Execute(addl);
		}
		
		public System.Object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return @"Color[] WebCamTexture.GetPixels()

Get a block of pixel colors.

";
		}
	}

	/// <summary>
	/// Passes a Color32 array supplied by the caller through to Unity and exposes the array Unity
	/// returns.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture), typeof(UnityEngine.Color32))]
	[GlyphSupportsSocket(typeof(UnityEngine.Color32))]
	[GlyphNode("Audio/WebCamTexture/GetPixels32", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPixels32 (colors)")]
	public class GlyphWebCamTextureGetPixels32 : GlyphOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Unlike the other argument sockets, its attribute passes null instead of this field's
		/// name. Within this class only an active socket assigns the field, so it stays null until
		/// one arrives.
		/// </summary>
		public UnityEngine.Color32[] local_colors;
		[GlyphDataSocket(typeof(UnityEngine.Color32[]), true, "colors", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket colorsSocket;
		
		public UnityEngine.Color32[] retValue;
		[GlyphDataPlug(typeof(UnityEngine.Color32[]), "ResultGetData", true, "Color32", true, false)]
		public GlyphDataPlug result;
		
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		
			if (colorsSocket.isItemActive)
			{
				local_colors = colorsSocket.GetData<UnityEngine.Color32[]>();
			}

			// The tooltip marks the colors argument as optional, so a null local_colors is an
			// allowed input here.
			retValue = _refTarget.GetPixels32(local_colors);
			
			return base.Execute(addl);
		}
		
		public System.Object ResultGetData()
		{
			// Returns the array from the last Execute, or null if none has run yet.
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return @"Color32[] WebCamTexture.GetPixels32(Color32[] colors)

Returns the pixels data in raw format.

colorsOptional array to receive pixel data.
";
		}
	}

	/// <summary>
	/// Block variant of GetPixels. The _1 suffix keeps it apart from the parameterless class; both
	/// share the node path Audio/WebCamTexture/GetPixels and differ in functionSignature.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture), typeof(System.Int32), typeof(System.Int32), typeof(System.Int32), typeof(System.Int32))]
	[GlyphSupportsSocket(typeof(UnityEngine.Color))]
	[GlyphNode("Audio/WebCamTexture/GetPixels", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPixels (x, y, blockWidth, blockHeight)")]
	public class GlyphWebCamTextureGetPixels_1 : GlyphOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public System.Int32 local_x;
		[GlyphDataSocket(typeof(System.Int32), true, "x", "local_x", false, true, false)]
		public GlyphDataSocket xSocket;
		
		public System.Int32 local_y;
		[GlyphDataSocket(typeof(System.Int32), true, "y", "local_y", false, true, false)]
		public GlyphDataSocket ySocket;
		
		/// <summary>
		/// Width and height default to 0, like the coordinates. Each of the four inputs falls back
		/// on its own, so connecting only x and y reuses whatever block size was stored before.
		/// </summary>
		public System.Int32 local_blockWidth;
		[GlyphDataSocket(typeof(System.Int32), true, "blockWidth", "local_blockWidth", false, true, false)]
		public GlyphDataSocket blockWidthSocket;
		
		public System.Int32 local_blockHeight;
		[GlyphDataSocket(typeof(System.Int32), true, "blockHeight", "local_blockHeight", false, true, false)]
		public GlyphDataSocket blockHeightSocket;
		
		public UnityEngine.Color[] retValue;
		[GlyphDataPlug(typeof(UnityEngine.Color[]), "ResultGetData", true, "Color", true, false)]
		public GlyphDataPlug result;
		
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target is validated first, so none of the four coordinate sockets is read when
			// the texture is missing.
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		
			if (xSocket.isItemActive)
			{
				local_x = xSocket.GetData<System.Int32>();
			}
			if (ySocket.isItemActive)
			{
				local_y = ySocket.GetData<System.Int32>();
			}
			if (blockWidthSocket.isItemActive)
			{
				local_blockWidth = blockWidthSocket.GetData<System.Int32>();
			}
			if (blockHeightSocket.isItemActive)
			{
				local_blockHeight = blockHeightSocket.GetData<System.Int32>();
			}

			// Example: x=10, y=20, blockWidth=4, blockHeight=2 asks for a 4 by 2 block starting at
			// (10, 20). That is 8 colors in the returned array.
			retValue = _refTarget.GetPixels(local_x, local_y, local_blockWidth, local_blockHeight);
			
			return base.Execute(addl);
		}
		
		public System.Object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return @"Color[] WebCamTexture.GetPixels(Int x, Int y, Int blockWidth, Int blockHeight)

Get a block of pixel colors.

x
y
blockWidth
blockHeight
";
		}
	}

	/// <summary>
	/// Getter that is re-evaluated on every pull, so it reflects Play and Pause nodes that ran
	/// earlier on the same texture.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNode("Audio/WebCamTexture/IsPlaying", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsPlaying_Get")]
	public class GlyphWebCamTextureIsPlaying_Get : GlyphNoOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Boolean), "isPlaying_GetData", true, "isPlaying", false, false)]
		public GlyphDataPlug isPlayingPlug;
		
		/// <summary>
		/// Throws instead of answering false when no texture is connected, so callers cannot
		/// confuse a missing target with a stopped camera.
		/// </summary>
		public System.Object isPlaying_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		
			
			return _refTarget.isPlaying;
		}
		
		public override string GetTooltip()
		{
			return @"isPlaying

Returns if the camera is currently playing.

";
		}
	}

	/// <summary>
	/// Method-call node for WebCamTexture.Pause, with the same target-only shape as the
	/// MovieTexture Pause node.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture))]
	[GlyphNode("Audio/WebCamTexture/Pause", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Pause ()")]
	public class GlyphWebCamTexturePause : GlyphOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		

			// Runs only once the target socket has supplied a texture.
			_refTarget.Pause();

			return base.Execute(addl);

		}
		
		public override string GetTooltip()
		{
			return @"Void WebCamTexture.Pause()

Pauses the camera.

";
		}
	}

	/// <summary>
	/// Method-call node for WebCamTexture.Play. Its shape matches the Pause node, so the graph's
	/// order of execution decides the camera's final state.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture))]
	[GlyphNode("Audio/WebCamTexture/Play", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Play ()")]
	public class GlyphWebCamTexturePlay : GlyphOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		

			// Reached only after a successful target read; a missing texture leaves Execute
			// through the throw above.
			_refTarget.Play();

			return base.Execute(addl);

		}
		
		public override string GetTooltip()
		{
			return @"Void WebCamTexture.Play()

Starts the camera.

";
		}
	}

	/// <summary>
	/// Getter for requestedFPS, the same property the setter node below writes.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture))]
	[GlyphSupportsSocket(typeof(System.Single))]
	[GlyphNode("Audio/WebCamTexture/RequestedFPS", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RequestedFPS_Get")]
	public class GlyphWebCamTextureRequestedFPS_Get : GlyphNoOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Single), "requestedFPS_GetData", true, "requestedFPS", false, false)]
		public GlyphDataPlug requestedFPSPlug;
		
		/// <summary>
		/// Boxes the float result into object for the plug callback.
		/// </summary>
		public System.Object requestedFPS_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		
			
			return _refTarget.requestedFPS;
		}
		
		public override string GetTooltip()
		{
			return @"requestedFPS

Set the requested frame rate of the camera device (in frames per second).

";
		}
	}

	/// <summary>
	/// Setter for requestedFPS. local_requestedFPS is a float that starts at 0, so an unconnected
	/// socket on the first run writes 0 to the property.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture), typeof(System.Single))]
	[GlyphNode("Audio/WebCamTexture/RequestedFPS", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RequestedFPS_Set")]
	public class GlyphWebCamTextureRequestedFPS : GlyphOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public System.Single local_requestedFPS;
		[GlyphDataSocket(typeof(System.Single), true, "requestedFPS", "local_requestedFPS", false, true, false)]
		public GlyphDataSocket requestedFPSSocket;
		
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		
			// A new rate replaces the stored one only when the socket is active.
			if (requestedFPSSocket.isItemActive)
			{
				local_requestedFPS = requestedFPSSocket.GetData<System.Single>();
			}
			// The assignment runs every time, repeating the last known rate when no new value came
			// in.
			_refTarget.requestedFPS = local_requestedFPS;

			return base.Execute(addl);

		}
		
		public override string GetTooltip()
		{
			return @"requestedFPS

Set the requested frame rate of the camera device (in frames per second).

";
		}
	}

	/// <summary>
	/// Getter for requestedHeight. Like the other getters, it validates the target on each pull.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNode("Audio/WebCamTexture/RequestedHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RequestedHeight_Get")]
	public class GlyphWebCamTextureRequestedHeight_Get : GlyphNoOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Int32), "requestedHeight_GetData", true, "requestedHeight", false, false)]
		public GlyphDataPlug requestedHeightPlug;
		
		/// <summary>
		/// Returns the int boxed as object; the plug attribute above declares it as Int32.
		/// </summary>
		public System.Object requestedHeight_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		
			
			return _refTarget.requestedHeight;
		}
		
		public override string GetTooltip()
		{
			return @"requestedHeight

Set the requested height of the camera device.

";
		}
	}

	/// <summary>
	/// Setter for requestedHeight. Example: if the socket reads 480 on one run and is inactive on
	/// the next, both runs assign 480, because the field keeps the last value read.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.WebCamTexture), typeof(System.Int32))]
	[GlyphNode("Audio/WebCamTexture/RequestedHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RequestedHeight_Set")]
	public class GlyphWebCamTextureRequestedHeight : GlyphOp
	{
	
		public UnityEngine.WebCamTexture _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public System.Int32 local_requestedHeight;
		[GlyphDataSocket(typeof(System.Int32), true, "requestedHeight", "local_requestedHeight", false, true, false)]
		public GlyphDataSocket requestedHeightSocket;
		
		public override MiveRel.GlyphHammer.GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new MiveRel.GlyphHammer.GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.WebCamTexture>();
		
			// Only an active socket refreshes the stored height before the write below.
			if (requestedHeightSocket.isItemActive)
			{
				local_requestedHeight = requestedHeightSocket.GetData<System.Int32>();
			}
			// Writes to the texture on every Execute, before base.Execute continues the flow.
			_refTarget.requestedHeight = local_requestedHeight;

			return base.Execute(addl);

		}
		
		public override string GetTooltip()
		{
			return @"requestedHeight

Set the requested height of the camera device.

";
		}
	}
}
