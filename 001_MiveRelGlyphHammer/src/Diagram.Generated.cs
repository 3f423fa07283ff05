/*
 * Exposes properties and methods of UnityEngine.Light as graph nodes, with one class per
 * operation. Attributes on each class give its menu path, its Light socket, its value type and a
 * function signature string. Read nodes derive from GlyphNoOp and publish a value through a data
 * plug whose attribute names, as a string, a method returning object; that method resolves the
 * Light on every call and reads one property. Write and call nodes derive from GlyphOp, do their
 * work in Execute and then return the result of base.Execute. Every node throws
 * GlyphInvalidDataException when its Light socket is inactive, while value sockets are optional
 * and fall back to a stored local_ field.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read node with no Execute override, so its value is produced only when the plug's named
    /// method is called. It shares the menu path Light/ColorTemperature with the write node below,
    /// and the _Get and _Set suffixes in functionSignature tell the two apart.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Light/ColorTemperature", 100, 100, functionSignature = "ColorTemperature_Get")]
    public class GlyphLightColorTemperature_Get : GlyphNoOp
    {
        /// <summary>
        /// Overwritten on each data request with the Light read from the socket, so it keeps the
        /// last target seen and stays null until a call gets past the socket check.
        /// </summary>
        public UnityEngine.Light _refTarget;

        /// <summary>
        /// Every node here marks its Light socket with hasPriority, and the target Light is taken
        /// only from this socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The second argument is the name of the method below as a string, so renaming either one
        /// means changing both.
        /// </summary>
        [GlyphDataPlug(typeof(float), "colorTemperature_GetData", true, "colorTemperature", false, false)]
        public GlyphDataPlug colorTemperaturePlug;

        /// <summary>
        /// The socket is checked before GetData is reached, so an inactive Light socket raises
        /// GlyphInvalidDataException instead of yielding a value. The float is returned boxed as
        /// object.
        /// </summary>
        public object colorTemperature_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.colorTemperature;
        }

        /// <summary>
        /// Returns fixed text made of the property name and a description. This one uses a regular
        /// string with escaped line breaks, while the other nodes use verbatim strings.
        /// </summary>
        public override string GetTooltip()
        {
            return
        "colorTemperature\r\n\r\n\n          The color temperature of the light.\n          Correlated Color Temperature (abbreviated as CCT) is multiplied with the color filter when calculating the final color of a light source. The color temperature of the electromagnetic radiation emitted from an ideal black body is defined as its surface temperature in Kelvin. White is 6500K according to the D65 standard. Candle light is 1800K.\n          If you want to use lightsUseCCT, lightsUseLinearIntensity has to be enabled to ensure physically correct output.\n          See Also: GraphicsSettings.lightsUseLinearIntensity, GraphicsSettings.lightsUseCCT.\n        \r\n\r\n";
        }
    }

    /// <summary>
    /// Write node for the same property. A single attribute lists both the target type and the
    /// value type, and the work happens in Execute because the class derives from GlyphOp.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light), typeof(float))]
    [GlyphNode("Light/ColorTemperature", 100, 100, functionSignature = "ColorTemperature_Set")]
    public class GlyphLightColorTemperature : GlyphOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback value. It is written to the light whenever colorTemperatureSocket is inactive,
        /// and it is replaced by the socket's value when the socket is active, so the last
        /// connected value carries over into later runs.
        /// </summary>
        public float local_colorTemperature;
        /// <summary>
        /// The fourth argument is the name of the field above as a string.
        /// </summary>
        [GlyphDataSocket(typeof(float), true, "colorTemperature", "local_colorTemperature", false, true, false)]
        public GlyphDataSocket colorTemperatureSocket;

        /// <summary>
        /// Order matters here. The Light is resolved first, so a missing target throws before the
        /// value socket is read and local_colorTemperature stays unchanged. For example, with the
        /// socket inactive and local_colorTemperature holding 6500 from an earlier run, the light's
        /// colorTemperature is set to 6500 again.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            if (colorTemperatureSocket.isItemActive) { local_colorTemperature = colorTemperatureSocket.GetData<float>(); }
            _refTarget.colorTemperature = local_colorTemperature;
            // The property is already written when the base call runs, and the plugs it returns
            // become this node's result.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return
        "colorTemperature\r\n\r\n\n          The color temperature of the light.\n          Correlated Color Temperature (abbreviated as CCT) is multiplied with the color filter when calculating the final color of a light source. The color temperature of the electromagnetic radiation emitted from an ideal black body is defined as its surface temperature in Kelvin. White is 6500K according to the D65 standard. Candle light is 1800K.\n          If you want to use lightsUseCCT, lightsUseLinearIntensity has to be enabled to ensure physically correct output.\n          See Also: GraphicsSettings.lightsUseLinearIntensity, GraphicsSettings.lightsUseCCT.\n        \r\n\r\n";
        }
    }

    /// <summary>
    /// Color is a struct, so boxing it into the returned object stores a separate copy. Later
    /// changes to the light do not alter a value that has already been handed out.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light))]
    [GlyphSupportsSocket(typeof(UnityEngine.Color))]
    [GlyphNode("Light/Color", 100, 100, functionSignature = "Color_Get")]
    public class GlyphLightColor_Get : GlyphNoOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Color), "color_GetData", true, "color", false, false)]
        public GlyphDataPlug colorPlug;

        /// <summary>
        /// The Light is fetched fresh on every call, so two reads can return colors from different
        /// lights if the socket's source changes in between.
        /// </summary>
        public object color_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.color;
        }

        public override string GetTooltip()
        {
            return
        @"color

The color of the light.

";
        }
    }

    [GlyphSupportsPlug(typeof(UnityEngine.Light), typeof(UnityEngine.Color))]
    [GlyphNode("Light/Color", 100, 100, functionSignature = "Color_Set")]
    public class GlyphLightColor : GlyphOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Holds default(Color), with all four channels zero, unless something has assigned it. On
        /// a fresh node with colorSocket inactive, that zero color is what Execute writes.
        /// </summary>
        public UnityEngine.Color local_color;
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "color", "local_color", false, true, false)]
        public GlyphDataSocket colorSocket;

        /// <summary>
        /// Example: if colorSocket supplies (1, 0.5, 0, 1), local_color takes that value and the
        /// light is set to it. Later runs with the socket inactive reuse the same stored color.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            if (colorSocket.isItemActive) { local_color = colorSocket.GetData<UnityEngine.Color>(); }
            _refTarget.color = local_color;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return
        @"color

The color of the light.

";
        }
    }

    /// <summary>
    /// This property has only a read node, which matches the Read Only note in its tooltip.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("Light/CommandBufferCount", 100, 100, functionSignature = "CommandBufferCount_Get")]
    public class GlyphLightCommandBufferCount_Get : GlyphNoOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(int), "commandBufferCount_GetData", true, "commandBufferCount", false, false)]
        public GlyphDataPlug commandBufferCountPlug;

        /// <summary>
        /// Counts command buffers on the Light resolved during this call and returns that int boxed
        /// as object.
        /// </summary>
        public object commandBufferCount_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.commandBufferCount;
        }

        public override string GetTooltip()
        {
            return
        @"commandBufferCount

Number of command buffers set up on this light (Read Only).

";
        }
    }

    /// <summary>
    /// Read node for cookieSize. It follows the same check-then-fetch order as the other getters
    /// and returns a boxed float.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Light/CookieSize", 100, 100, functionSignature = "CookieSize_Get")]
    public class GlyphLightCookieSize_Get : GlyphNoOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float), "cookieSize_GetData", true, "cookieSize", false, false)]
        public GlyphDataPlug cookieSizePlug;

        public object cookieSize_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.cookieSize;
        }

        public override string GetTooltip()
        {
            return
        @"cookieSize

The size of a directional light's cookie.

";
        }
    }

    /// <summary>
    /// Write node for cookieSize, with an optional float socket backed by local_cookieSize.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light), typeof(float))]
    [GlyphNode("Light/CookieSize", 100, 100, functionSignature = "CookieSize_Set")]
    public class GlyphLightCookieSize : GlyphOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public float local_cookieSize;
        [GlyphDataSocket(typeof(float), true, "cookieSize", "local_cookieSize", false, true, false)]
        public GlyphDataSocket cookieSizeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            // Example: a socket value of 10 sets local_cookieSize to 10 before it is assigned.
            // With the socket inactive, the earlier 10 is written again.
            if (cookieSizeSocket.isItemActive) { local_cookieSize = cookieSizeSocket.GetData<float>(); }
            _refTarget.cookieSize = local_cookieSize;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return
        @"cookieSize

The size of a directional light's cookie.

";
        }
    }

    /// <summary>
    /// Returns the Texture reference itself rather than a copy. The result can be null when the
    /// light has no cookie, and a null is passed on rather than rejected.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light))]
    [GlyphSupportsSocket(typeof(UnityEngine.Texture))]
    [GlyphNode("Light/Cookie", 100, 100, functionSignature = "Cookie_Get")]
    public class GlyphLightCookie_Get : GlyphNoOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Texture), "cookie_GetData", true, "cookie", false, false)]
        public GlyphDataPlug cookiePlug;

        public object cookie_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.cookie;
        }

        public override string GetTooltip()
        {
            return
        @"cookie

The cookie texture projected by the light.

";
        }
    }

    /// <summary>
    /// Write node for a reference-typed property, so the stored fallback is an object reference and
    /// not a number.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light), typeof(UnityEngine.Texture))]
    [GlyphNode("Light/Cookie", 100, 100, functionSignature = "Cookie_Set")]
    public class GlyphLightCookie : GlyphOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Whatever reference this holds is assigned to the light when cookieSocket is inactive,
        /// including null on a fresh node unless something has assigned it.
        /// </summary>
        public UnityEngine.Texture local_cookie;
        /// <summary>
        /// Unlike the value-typed setters, this attribute passes null where those pass the name of
        /// their local_ field.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Texture), true, "cookie", null, false, true, false)]
        public GlyphDataSocket cookieSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            // When the socket is active, the fetched texture replaces local_cookie and remains
            // stored for later runs.
            if (cookieSocket.isItemActive) { local_cookie = cookieSocket.GetData<UnityEngine.Texture>(); }
            _refTarget.cookie = local_cookie;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return
        @"cookie

The cookie texture projected by the light.

";
        }
    }

    /// <summary>
    /// Read node returning the layer bit mask as an int.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("Light/CullingMask", 100, 100, functionSignature = "CullingMask_Get")]
    public class GlyphLightCullingMask_Get : GlyphNoOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(int), "cullingMask_GetData", true, "cullingMask", false, false)]
        public GlyphDataPlug cullingMaskPlug;

        /// <summary>
        /// Returns the mask unchanged as a boxed int. Each set bit stands for one layer, so 8 (1
        /// &lt;&lt; 3) means only layer 3 and -1 means every layer.
        /// </summary>
        public object cullingMask_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.cullingMask;
        }

        public override string GetTooltip()
        {
            return
        @"cullingMask

This is used to light certain objects in the scene selectively.

";
        }
    }

    /// <summary>
    /// Write node for cullingMask, with an optional int socket backed by local_cullingMask.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light), typeof(int))]
    [GlyphNode("Light/CullingMask", 100, 100, functionSignature = "CullingMask_Set")]
    public class GlyphLightCullingMask : GlyphOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Defaults to 0, which sets no bits, until something assigns it or the socket supplies a
        /// value.
        /// </summary>
        public int local_cullingMask;
        [GlyphDataSocket(typeof(int), true, "cullingMask", "local_cullingMask", false, true, false)]
        public GlyphDataSocket cullingMaskSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            // Example: a socket value of 5 (binary 101) is stored and then assigned, so the light
            // affects layers 0 and 2.
            if (cullingMaskSocket.isItemActive) { local_cullingMask = cullingMaskSocket.GetData<int>(); }
            _refTarget.cullingMask = local_cullingMask;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return
        @"cullingMask

This is used to light certain objects in the scene selectively.

";
        }
    }

    /// <summary>
    /// Read node for the light's Flare reference. As with the cookie, the value may be null and is
    /// returned as is.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light))]
    [GlyphSupportsSocket(typeof(UnityEngine.Flare))]
    [GlyphNode("Light/Flare", 100, 100, functionSignature = "Flare_Get")]
    public class GlyphLightFlare_Get : GlyphNoOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Flare), "flare_GetData", true, "flare", false, false)]
        public GlyphDataPlug flarePlug;

        public object flare_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.flare;
        }

        public override string GetTooltip()
        {
            return
        @"flare

The to use for this light.

";
        }
    }

    /// <summary>
    /// Write node for flare, built the same way as the cookie setter, with a reference-typed
    /// fallback.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light), typeof(UnityEngine.Flare))]
    [GlyphNode("Light/Flare", 100, 100, functionSignature = "Flare_Set")]
    public class GlyphLightFlare : GlyphOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.Flare local_flare;
        /// <summary>
        /// As with cookieSocket, null stands where the value-typed setters name their local_ field.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Flare), true, "flare", null, false, true, false)]
        public GlyphDataSocket flareSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            // When the socket is inactive, local_flare keeps its previous reference, and that
            // reference, possibly null, is assigned next.
            if (flareSocket.isItemActive) { local_flare = flareSocket.GetData<UnityEngine.Flare>(); }
            _refTarget.flare = local_flare;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return
        @"flare

The to use for this light.

";
        }
    }

    /// <summary>
    /// Method-call node that produces data, yet it derives from GlyphOp, so its result exists only
    /// after Execute has run on this instance.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light), typeof(UnityEngine.Rendering.LightEvent))]
    [GlyphSupportsSocket(typeof(UnityEngine.Rendering.CommandBuffer))]
    [GlyphNode("Light/GetCommandBuffers", 100, 100, functionSignature = "GetCommandBuffers (evt)")]
    public class GlyphLightGetCommandBuffers : GlyphOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Event argument for the call. When evtSocket is inactive, the value from the previous run
        /// is reused, which on a fresh node is the enum's default.
        /// </summary>
        public UnityEngine.Rendering.LightEvent local_evt;
        [GlyphDataSocket(typeof(UnityEngine.Rendering.LightEvent), true, "evt", "local_evt", false, true, false)]
        public GlyphDataSocket evtSocket;

        /// <summary>
        /// Holds the array from the last Execute. ResultGetData hands it out unchanged, so a read
        /// before any Execute returns null on a fresh instance, and later reads return the most
        /// recent run's array.
        /// </summary>
        public UnityEngine.Rendering.CommandBuffer[] retValue;
        /// <summary>
        /// Names ResultGetData by string and declares an array type. Its fifth argument is true
        /// here, while every getter plug in this file passes false.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.Rendering.CommandBuffer[]), "ResultGetData", true, "CommandBuffer", true, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            if (evtSocket.isItemActive) { local_evt = evtSocket.GetData<UnityEngine.Rendering.LightEvent>(); }
            // The call's result is kept in a field instead of being returned, because Execute must
            // return execution plugs and the data leaves through the result plug.
            retValue = _refTarget.GetCommandBuffers(local_evt);
            return base.Execute(addl);
        }
        /// <summary>
        /// Unlike the getters, this method does no socket check and does not touch the Light. It
        /// only returns what Execute stored.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        /// <summary>
        /// The tooltip begins with the full C# signature rather than a property name, as does the
        /// RemoveAllCommandBuffers tooltip.
        /// </summary>
        public override string GetTooltip()
        {
            return
        @"CommandBuffer[] Light.GetCommandBuffers(LightEvent evt)

Get command buffers to be executed at a specified place.

evtWhen to execute the command buffer during rendering.
Array of command buffers.
";
        }
    }

    /// <summary>
    /// Read node for intensity, returning a boxed float taken from the Light resolved on each call.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Light/Intensity", 100, 100, functionSignature = "Intensity_Get")]
    public class GlyphLightIntensity_Get : GlyphNoOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float), "intensity_GetData", true, "intensity", false, false)]
        public GlyphDataPlug intensityPlug;

        public object intensity_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.intensity;
        }

        public override string GetTooltip()
        {
            return
        @"intensity

The Intensity of a light is multiplied with the Light color.

";
        }
    }

    /// <summary>
    /// Write node for intensity, with an optional float socket backed by local_intensity.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light), typeof(float))]
    [GlyphNode("Light/Intensity", 100, 100, functionSignature = "Intensity_Set")]
    public class GlyphLightIntensity : GlyphOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public float local_intensity;
        [GlyphDataSocket(typeof(float), true, "intensity", "local_intensity", false, true, false)]
        public GlyphDataSocket intensitySocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            // Example: with the socket inactive and local_intensity holding 2.5 from an earlier
            // run, the light's intensity becomes 2.5 again. With the socket active and supplying
            // 0, the light gets 0.
            if (intensitySocket.isItemActive) { local_intensity = intensitySocket.GetData<float>(); }
            _refTarget.intensity = local_intensity;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return
        @"intensity

The Intensity of a light is multiplied with the Light color.

";
        }
    }

    /// <summary>
    /// Read node for an enum property. The enum value is boxed into the returned object.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light))]
    [GlyphSupportsSocket(typeof(UnityEngine.LightmapBakeType))]
    [GlyphNode("Light/LightmapBakeType", 100, 100, functionSignature = "LightmapBakeType_Get")]
    public class GlyphLightLightmapBakeType_Get : GlyphNoOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.LightmapBakeType), "lightmapBakeType_GetData", true, "lightmapBakeType", false, false)]
        public GlyphDataPlug lightmapBakeTypePlug;

        /// <summary>
        /// The check-then-fetch order is the same as in every getter. An inactive socket throws
        /// before GetData, and _refTarget keeps the earlier Light.
        /// </summary>
        public object lightmapBakeType_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.lightmapBakeType;
        }

        public override string GetTooltip()
        {
            return
        @"lightmapBakeType

This property describes what part of a light's contribution can be baked.

";
        }
    }

    /// <summary>
    /// Write node for lightmapBakeType, with an optional enum socket backed by
    /// local_lightmapBakeType.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light), typeof(UnityEngine.LightmapBakeType))]
    [GlyphNode("Light/LightmapBakeType", 100, 100, functionSignature = "LightmapBakeType_Set")]
    public class GlyphLightLightmapBakeType : GlyphOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.LightmapBakeType local_lightmapBakeType;
        [GlyphDataSocket(typeof(UnityEngine.LightmapBakeType), true, "lightmapBakeType", "local_lightmapBakeType", false, true, false)]
        public GlyphDataSocket lightmapBakeTypeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            // With the socket inactive, the stored enum value is reused. On a fresh node that
            // value is the enum's default, unless something has assigned it.
            if (lightmapBakeTypeSocket.isItemActive) { local_lightmapBakeType = lightmapBakeTypeSocket.GetData<UnityEngine.LightmapBakeType>(); }
            _refTarget.lightmapBakeType = local_lightmapBakeType;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return
        @"lightmapBakeType

This property describes what part of a light's contribution can be baked.

";
        }
    }

    /// <summary>
    /// Read node for range, returning a boxed float.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Light/Range", 100, 100, functionSignature = "Range_Get")]
    public class GlyphLightRange_Get : GlyphNoOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(float), "range_GetData", true, "range", false, false)]
        public GlyphDataPlug rangePlug;

        public object range_GetData()
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.range;
        }

        public override string GetTooltip()
        {
            return
        @"range

The range of the light.

";
        }
    }

    /// <summary>
    /// Write node for range, with an optional float socket backed by local_range.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light), typeof(float))]
    [GlyphNode("Light/Range", 100, 100, functionSignature = "Range_Set")]
    public class GlyphLightRange : GlyphOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public float local_range;
        [GlyphDataSocket(typeof(float), true, "range", "local_range", false, true, false)]
        public GlyphDataSocket rangeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            // Example: a socket value of 15 is stored and assigned. A later run with the socket
            // inactive writes 15 again, and a run whose Light socket is inactive throws before
            // either step.
            if (rangeSocket.isItemActive) { local_range = rangeSocket.GetData<float>(); }
            _refTarget.range = local_range;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return
        @"range

The range of the light.

";
        }
    }

    /// <summary>
    /// Action node with only the Light socket. It takes no value and publishes no data, and Execute
    /// calls the method and returns the base plugs.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Light))]
    [GlyphNode("Light/RemoveAllCommandBuffers", 100, 100, functionSignature = "RemoveAllCommandBuffers ()")]
    public class GlyphLightRemoveAllCommandBuffers : GlyphOp
    {
        public UnityEngine.Light _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Light), label: "Light", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            // Runs only after the target check succeeds, so nothing is removed when the Light
            // socket is inactive.
            _refTarget.RemoveAllCommandBuffers();
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return
        @"Void Light.RemoveAllCommandBuffers()

Remove all command buffers set on this light.

";
        }
    }

}
