using MiveRel.GlyphHammer;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Node that converts a set of layer names into one bit mask. Each name found sets bit (1
    /// &lt;&lt; layer), so names for layers 0 and 8 give 1 + 256 = 257.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(string)})]
    [GlyphNode("LayerMask/GetMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetMask (layerNames)")]
    [GlyphSupportsSocket(new System.Type[]{typeof(int)})]
    public class GlyphLayerMaskGetMask : GlyphOp
    {

        // Generic to use for all node datasockets Get/Set
        public string[] local_layerNames;


        // Members to hold temporary OUT values
        // retValue
        public int retValue;

        // No backing field is named for this array socket, so local_layerNames changes only when
        // the socket is connected and active.
        [GlyphDataSocket(typeof(string[]), true, "layerNames", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket layerNamesSocket;

        // The plug names ResultGetData by string, so renaming that method means changing this
        // attribute too.
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Should be skipped if it's not been connected.
            //
            if (layerNamesSocket.isItemActive)
            {
                // When the socket is not active, local_layerNames keeps whatever it held before,
                // from an earlier run or from its serialized value.
                local_layerNames = layerNamesSocket.GetData<string[]>();
            }

            // The result is stored in retValue rather than returned, because the output plug reads
            // it later through ResultGetData.
            retValue = LayerMask.GetMask(
                        local_layerNames
            );

            // At the very end of a method.
            return base.Execute(addl);
        }

        // Returns the value computed by the most recent Execute, boxed. Before the first Execute
        // it is the default of 0.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"Int LayerMask.GetMask(String[] layerNames)

Given a set of layer names as defined by either a Builtin or a User Layer in the, returns the equivalent layer mask for all of them.

layerNamesList of layer names to convert to a layer mask.
The layer mask created from the layerNames.
";
        }
    }

    /// <summary>
    /// Node that turns a layer index into the layer's name, as defined in the project layer
    /// settings.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(int)})]
    [GlyphNode("LayerMask/LayerToName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LayerToName (layer)")]
    [GlyphSupportsSocket(new System.Type[]{typeof(string)})]
    public class GlyphLayerMaskLayerToName : GlyphOp
    {

        // Generic to use for all node datasockets Get/Set
        public int local_layer;


        // Members to hold temporary OUT values
        // retValue
        public string retValue;

        // The attribute links this socket to the local_layer field by name, so renaming the field
        // means changing this string as well.
        [GlyphDataSocket(typeof(int), true, "layer", "local_layer", false, true, false)]
        public GlyphDataSocket layerSocket;

        [GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Should be skipped if it's not been connected.
            //
            if (layerSocket.isItemActive)
            {
                // An unconnected socket leaves local_layer as it was, so the previous or
                // serialized index is used.
                local_layer = layerSocket.GetData<int>();
            }

            // The name goes into retValue so that ResultGetData can hand it to connected nodes
            // after this runs.
            retValue = LayerMask.LayerToName(
                        local_layer
            );

            // At the very end of a method.
            return base.Execute(addl);
        }

        // Returns the name from the last Execute. It is null until Execute has run once.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"String LayerMask.LayerToName(Int layer)

Given a layer number, returns the name of the layer as defined in either a Builtin or a User Layer in the.

layer
";
        }
    }

    /// <summary>
    /// Node that turns a layer name into its index. LayerMask.NameToLayer returns -1 when no layer
    /// has that name.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(string)})]
    [GlyphNode("LayerMask/NameToLayer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NameToLayer (layerName)")]
    [GlyphSupportsSocket(new System.Type[]{typeof(int)})]
    public class GlyphLayerMaskNameToLayer : GlyphOp
    {

        // Generic to use for all node datasockets Get/Set
        public string local_layerName;


        // Members to hold temporary OUT values
        // retValue
        public int retValue;

        // The string "local_layerName" must match the field above, because the attribute refers to
        // it by name.
        [GlyphDataSocket(typeof(string), true, "layerName", "local_layerName", false, true, false)]
        public GlyphDataSocket layerNameSocket;

        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Should be skipped if it's not been connected.
            //
            if (layerNameSocket.isItemActive)
            {
                // Only an active socket overwrites local_layerName. Otherwise the earlier value is
                // looked up again.
                local_layerName = layerNameSocket.GetData<string>();
            }

            // The index is held in retValue until the output plug pulls it through ResultGetData.
            retValue = LayerMask.NameToLayer(
                        local_layerName
            );

            // At the very end of a method.
            return base.Execute(addl);
        }

        // Returns the index from the last Execute, boxed. It is 0 before any Execute has run.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"Int LayerMask.NameToLayer(String layerName)

Given a layer name, returns the layer index as defined by either a Builtin or a User Layer in the.

layerName
";
        }
    }


    /// <summary>
    /// Getter node with no execution flow. The value is produced only when a connected node pulls
    /// valuePlug.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(LayerMask)})]
    [GlyphNode("LayerMask/Value", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Value_Get")]
    [GlyphSupportsSocket(new System.Type[]{typeof(int)})]
    public class GlyphLayerMaskValue_Get : GlyphNoOp
    {

        // Only node input that has priority when multiple exist on a node.
        public LayerMask _refTarget;

        // hasPriority marks this as the target input. The getter cannot produce anything without
        // it.
        [GlyphDataSocket(typeof(LayerMask), true, "LayerMask", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        // "value_GetData" must stay equal to the provider method's name below.
        [GlyphDataPlug(typeof(int), "value_GetData", true, "value", false, false)]
        public GlyphDataPlug valuePlug;




        // Plug data providers
        //
        // Value
        public object value_GetData()
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                // Throws rather than returning a default, so a missing mask is reported instead of
                // reading as 0.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // The socket is read again on every pull, so the result follows the current upstream
            // value, not a cached one.
            _refTarget = _refTargetSocket.GetData<LayerMask>();

            // The integer holds one bit per layer, and bit n stands for layer n.
            return _refTarget.value;
        }

        public override string GetTooltip()
        {
            return @"value

Converts a layer mask value to an integer value.

";
        }
    }


    /// <summary>
    /// Setter node for a LayerMask's integer value. Its result plug hands the changed mask
    /// downstream.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(LayerMask), typeof(int)})]
    [GlyphNode("LayerMask/Value", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Value_Set")]
    public class GlyphLayerMaskValue : GlyphOp
    {

        // variable to use for retrieving required data from sockets
        // 
        public LayerMask _refTarget;

        // Target input. Execute refuses to run without it.
        [GlyphDataSocket(typeof(LayerMask), true, "LayerMask", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(LayerMask), "ResultGetData", true, "LayerMask")]
        public GlyphDataPlug result;

        // Generic to use for all node datasockets Get/Set
        public int local_value;

        // Linked by name to local_value, so that field must keep this name.
        [GlyphDataSocket(typeof(int), true, "value", "local_value", false, true, false)]
        public GlyphDataSocket valueSocket;
        // The order is: check the target, read the target, read the optional value, assign. A
        // missing target throws before any field changes.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                // Nothing is written and the flow does not continue when the target socket is
                // inactive.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<LayerMask>();

            // Should be skipped if it's not been connected.
            //
            if (valueSocket.isItemActive)
            {
                // If the value socket is not connected, the stored local_value is written instead.
                local_value = valueSocket.GetData<int>();
            }


            // _refTarget is a struct copied out of the socket, so this assignment changes the copy
            // held in this field.
            _refTarget.value = local_value;

            // At the very end of a method.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"value

Converts a layer mask value to an integer value.

";
        }
    }


    /// <summary>
    /// Getter for a LensFlare's brightness. It is evaluated lazily when the brightness plug is
    /// pulled.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(LensFlare)})]
    [GlyphNode("LensFlare/Brightness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Brightness_Get")]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    public class GlyphLensFlareBrightness_Get : GlyphNoOp
    {

        // Only node input that has priority when multiple exist on a node.
        public LensFlare _refTarget;

        // The LensFlare target is required. Reading brightness without it throws below.
        [GlyphDataSocket(typeof(LensFlare), true, "LensFlare", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        // The provider is looked up by the string "brightness_GetData", which must match the
        // method name.
        [GlyphDataPlug(typeof(float), "brightness_GetData", true, "brightness", false, false)]
        public GlyphDataPlug brightnessPlug;




        // Plug data providers
        //
        // Brightness
        public object brightness_GetData()
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                // An unconnected target is reported as invalid data instead of being dereferenced.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // The target is fetched fresh on each pull, so a rewired or changed component is
            // picked up.
            _refTarget = _refTargetSocket.GetData<LensFlare>();

            // The float is boxed into object for the plug system.
            return _refTarget.brightness;
        }

        public override string GetTooltip()
        {
            return @"brightness

The strength of the flare.

";
        }
    }


    /// <summary>
    /// Setter for a LensFlare's brightness. It writes directly to the component taken from the
    /// target socket.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(LensFlare), typeof(float)})]
    [GlyphNode("LensFlare/Brightness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Brightness_Set")]
    public class GlyphLensFlareBrightness : GlyphOp
    {

        // variable to use for retrieving required data from sockets
        // 
        public LensFlare _refTarget;

        // Required target. Execute throws before touching any value if it is absent.
        [GlyphDataSocket(typeof(LensFlare), true, "LensFlare", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Generic to use for all node datasockets Get/Set
        public float local_brightness;

        // The attribute refers to local_brightness by name.
        [GlyphDataSocket(typeof(float), true, "brightness", "local_brightness", false, true, false)]
        public GlyphDataSocket brightnessSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                // Throwing here means an unconnected target never results in a partial write.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<LensFlare>();

            // Should be skipped if it's not been connected.
            //
            if (brightnessSocket.isItemActive)
            {
                // When brightness is unconnected, the previously held or serialized
                // local_brightness is applied.
                local_brightness = brightnessSocket.GetData<float>();
            }


            // LensFlare is a component reference, so this changes the flare in the scene, not a
            // copy.
            _refTarget.brightness = local_brightness;

            // At the very end of a method.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"brightness

The strength of the flare.

";
        }
    }


    /// <summary>
    /// Getter for the flare colour. Each pull returns a copy of the Color struct.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(LensFlare)})]
    [GlyphNode("LensFlare/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Color_Get")]
    [GlyphSupportsSocket(new System.Type[]{typeof(Color)})]
    public class GlyphLensFlareColor_Get : GlyphNoOp
    {

        // Only node input that has priority when multiple exist on a node.
        public LensFlare _refTarget;

        // Required target input for the colour getter.
        [GlyphDataSocket(typeof(LensFlare), true, "LensFlare", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        // "color_GetData" must match the provider method below.
        [GlyphDataPlug(typeof(Color), "color_GetData", true, "color", false, false)]
        public GlyphDataPlug colorPlug;




        // Plug data providers
        //
        // Color
        public object color_GetData()
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                // A missing LensFlare throws instead of yielding a default colour.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<LensFlare>();

            // Color is a value type, so changes made downstream to the returned value do not
            // affect the flare.
            return _refTarget.color;
        }

        public override string GetTooltip()
        {
            return @"color

The color of the flare.

";
        }
    }


    /// <summary>
    /// Setter for the flare colour. It applies either the connected colour or the stored
    /// local_color.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(LensFlare), typeof(Color)})]
    [GlyphNode("LensFlare/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Color_Set")]
    public class GlyphLensFlareColor : GlyphOp
    {

        // variable to use for retrieving required data from sockets
        // 
        public LensFlare _refTarget;

        [GlyphDataSocket(typeof(LensFlare), true, "LensFlare", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Generic to use for all node datasockets Get/Set
        public Color local_color;

        // Linked by name to local_color.
        [GlyphDataSocket(typeof(Color), true, "color", "local_color", false, true, false)]
        public GlyphDataSocket colorSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                // Checked before any read, so an unconnected target leaves the flare untouched.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<LensFlare>();

            // Should be skipped if it's not been connected.
            //
            if (colorSocket.isItemActive)
            {
                // Without a connection, local_color keeps its last value. For a field that was
                // never set, that is default(Color), with every channel 0.
                local_color = colorSocket.GetData<Color>();
            }


            // This writes to the scene component held by _refTarget.
            _refTarget.color = local_color;

            // At the very end of a method.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"color

The color of the flare.

";
        }
    }


    /// <summary>
    /// Getter for the flare's fade speed. It is read when fadeSpeedPlug is pulled.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(LensFlare)})]
    [GlyphNode("LensFlare/FadeSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FadeSpeed_Get")]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    public class GlyphLensFlareFadeSpeed_Get : GlyphNoOp
    {

        // Only node input that has priority when multiple exist on a node.
        public LensFlare _refTarget;

        [GlyphDataSocket(typeof(LensFlare), true, "LensFlare", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        // "fadeSpeed_GetData" must stay equal to the method name.
        [GlyphDataPlug(typeof(float), "fadeSpeed_GetData", true, "fadeSpeed", false, false)]
        public GlyphDataPlug fadeSpeedPlug;




        // Plug data providers
        //
        // FadeSpeed
        public object fadeSpeed_GetData()
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                // A missing target throws instead of reporting a speed of 0.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<LensFlare>();

            return _refTarget.fadeSpeed;
        }

        public override string GetTooltip()
        {
            return @"fadeSpeed

The fade speed of the flare.

";
        }
    }


    /// <summary>
    /// Setter for the flare's fade speed.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(LensFlare), typeof(float)})]
    [GlyphNode("LensFlare/FadeSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FadeSpeed_Set")]
    public class GlyphLensFlareFadeSpeed : GlyphOp
    {

        // variable to use for retrieving required data from sockets
        // 
        public LensFlare _refTarget;

        [GlyphDataSocket(typeof(LensFlare), true, "LensFlare", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Generic to use for all node datasockets Get/Set
        public float local_fadeSpeed;

        // Linked by name to local_fadeSpeed.
        [GlyphDataSocket(typeof(float), true, "fadeSpeed", "local_fadeSpeed", false, true, false)]
        public GlyphDataSocket fadeSpeedSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<LensFlare>();

            // Should be skipped if it's not been connected.
            //
            if (fadeSpeedSocket.isItemActive)
            {
                // An inactive socket keeps the earlier local_fadeSpeed, which is then reapplied.
                local_fadeSpeed = fadeSpeedSocket.GetData<float>();
            }


            _refTarget.fadeSpeed = local_fadeSpeed;

            // At the very end of a method.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"fadeSpeed

The fade speed of the flare.

";
        }
    }


    /// <summary>
    /// Getter for the Flare asset assigned to a LensFlare. The result may be null if no asset is
    /// assigned.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(LensFlare)})]
    [GlyphNode("LensFlare/Flare", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Flare_Get")]
    [GlyphSupportsSocket(new System.Type[]{typeof(Flare)})]
    public class GlyphLensFlareFlare_Get : GlyphNoOp
    {

        // Only node input that has priority when multiple exist on a node.
        public LensFlare _refTarget;

        [GlyphDataSocket(typeof(LensFlare), true, "LensFlare", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        // The provider string must match flare_GetData.
        [GlyphDataPlug(typeof(Flare), "flare_GetData", true, "flare", false, false)]
        public GlyphDataPlug flarePlug;




        // Plug data providers
        //
        // Flare
        public object flare_GetData()
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<LensFlare>();

            // Returns the asset reference itself, not a copy.
            return _refTarget.flare;
        }

        public override string GetTooltip()
        {
            return @"flare

The to use.

";
        }
    }


    /// <summary>
    /// Setter for the Flare asset on a LensFlare.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(LensFlare), typeof(Flare)})]
    [GlyphNode("LensFlare/Flare", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Flare_Set")]
    public class GlyphLensFlareFlare : GlyphOp
    {

        // variable to use for retrieving required data from sockets
        // 
        public LensFlare _refTarget;

        [GlyphDataSocket(typeof(LensFlare), true, "LensFlare", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Generic to use for all node datasockets Get/Set
        public Flare local_flare;

        // No backing field is named here. local_flare is set only from an active socket.
        [GlyphDataSocket(typeof(Flare), true, "flare", null, false, true, false)]
        public GlyphDataSocket flareSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<LensFlare>();

            // Should be skipped if it's not been connected.
            //
            if (flareSocket.isItemActive)
            {
                // Unconnected, local_flare keeps its previous reference, which is null if it was
                // never set.
                local_flare = flareSocket.GetData<Flare>();
            }


            // Assigns whatever local_flare holds, including null.
            _refTarget.flare = local_flare;

            // At the very end of a method.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"flare

The to use.

";
        }
    }


    /// <summary>
    /// Attaches a command buffer to a light at the given LightEvent, for all shadow passes.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(Light), typeof(UnityEngine.Rendering.LightEvent), typeof(CommandBuffer)})]
    [GlyphNode("Light/AddCommandBuffer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddCommandBuffer (evt, buffer)")]
    public class GlyphLightAddCommandBuffer : GlyphOp
    {

        // variable to use for retrieving required data from sockets
        // 
        public Light _refTarget;

        [GlyphDataSocket(typeof(Light), true, "Light", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Generic to use for all node datasockets Get/Set
        public UnityEngine.Rendering.LightEvent local_evt;

        // The event is linked by name to local_evt. The buffer socket below has no such link.
        [GlyphDataSocket(typeof(UnityEngine.Rendering.LightEvent), true, "evt", "local_evt", false, true, false)]
        public GlyphDataSocket evtSocket;

        // Generic to use for all node datasockets Get/Set
        public CommandBuffer local_buffer;

        // The buffer has no named backing field, so it comes only from a connected socket or an
        // earlier run.
        [GlyphDataSocket(typeof(CommandBuffer), true, "buffer", null, false, true, false)]
        public GlyphDataSocket bufferSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                // The light is required. Event and buffer are read only after this check passes.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Light>();

            // Should be skipped if it's not been connected.
            //
            if (evtSocket.isItemActive)
            {
                // If not connected, the last stored event is used. For a field that was never set,
                // that is the enum's zero value.
                local_evt = evtSocket.GetData<UnityEngine.Rendering.LightEvent>();
            }


            // Should be skipped if it's not been connected.
            //
            if (bufferSocket.isItemActive)
            {
                // An unconnected buffer socket leaves local_buffer unchanged, possibly null.
                local_buffer = bufferSocket.GetData<CommandBuffer>();
            }



            // Each run adds the buffer again. Removing it is left to other code.
            _refTarget.AddCommandBuffer(
                        local_evt,
            local_buffer
            );

            // At the very end of a method.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Light.AddCommandBuffer(LightEvent evt, CommandBuffer buffer)

Add a command buffer to be executed at a specified place.

evtWhen to execute the command buffer during rendering.
bufferThe buffer to execute.
shadowPassMaskA mask specifying which shadow passes to execute the buffer for.
";
        }
    }


    /// <summary>
    /// Overload that also takes a ShadowMapPass mask, which limits the shadow passes that run the
    /// buffer.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(Light), typeof(UnityEngine.Rendering.LightEvent), typeof(CommandBuffer), typeof(UnityEngine.Rendering.ShadowMapPass)})]
    [GlyphNode("Light/AddCommandBuffer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddCommandBuffer (evt, buffer, shadowPassMask)")]
    public class GlyphLightAddCommandBuffer_1 : GlyphOp
    {

        // variable to use for retrieving required data from sockets
        // 
        public Light _refTarget;

        [GlyphDataSocket(typeof(Light), true, "Light", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Generic to use for all node datasockets Get/Set
        public UnityEngine.Rendering.LightEvent local_evt;

        [GlyphDataSocket(typeof(UnityEngine.Rendering.LightEvent), true, "evt", "local_evt", false, true, false)]
        public GlyphDataSocket evtSocket;

        // Generic to use for all node datasockets Get/Set
        public CommandBuffer local_buffer;

        [GlyphDataSocket(typeof(CommandBuffer), true, "buffer", null, false, true, false)]
        public GlyphDataSocket bufferSocket;

        // Generic to use for all node datasockets Get/Set
        public UnityEngine.Rendering.ShadowMapPass local_shadowPassMask;

        // Linked by name to local_shadowPassMask. ShadowMapPass is a flags enum, so values can be
        // combined.
        [GlyphDataSocket(typeof(UnityEngine.Rendering.ShadowMapPass), true, "shadowPassMask", "local_shadowPassMask", false, true, false)]
        public GlyphDataSocket shadowPassMaskSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Light>();

            // Should be skipped if it's not been connected.
            //
            if (evtSocket.isItemActive)
            {
                local_evt = evtSocket.GetData<UnityEngine.Rendering.LightEvent>();
            }


            // Should be skipped if it's not been connected.
            //
            if (bufferSocket.isItemActive)
            {
                local_buffer = bufferSocket.GetData<CommandBuffer>();
            }


            // Should be skipped if it's not been connected.
            //
            if (shadowPassMaskSocket.isItemActive)
            {
                // When unconnected, the earlier mask is reused. A field that was never set holds
                // 0.
                local_shadowPassMask = shadowPassMaskSocket.GetData<UnityEngine.Rendering.ShadowMapPass>();
            }



            // The arguments keep the same order as Light.AddCommandBuffer: event, buffer, then
            // shadow pass mask.
            _refTarget.AddCommandBuffer(
                        local_evt,
            local_buffer,
            local_shadowPassMask
            );

            // At the very end of a method.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Light.AddCommandBuffer(LightEvent evt, CommandBuffer buffer, ShadowMapPass shadowPassMask)

Add a command buffer to be executed at a specified place.

evtWhen to execute the command buffer during rendering.
bufferThe buffer to execute.
shadowPassMaskA mask specifying which shadow passes to execute the buffer for.
";
        }
    }


    /// <summary>
    /// Getter for the light's area size. It returns a copy of the Vector2.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(Light)})]
    [GlyphNode("Light/AreaSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AreaSize_Get")]
    [GlyphSupportsSocket(new System.Type[]{typeof(Vector2)})]
    public class GlyphLightAreaSize_Get : GlyphNoOp
    {

        // Only node input that has priority when multiple exist on a node.
        public Light _refTarget;

        [GlyphDataSocket(typeof(Light), true, "Light", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        // The provider string must match areaSize_GetData.
        [GlyphDataPlug(typeof(Vector2), "areaSize_GetData", true, "areaSize", false, false)]
        public GlyphDataPlug areaSizePlug;




        // Plug data providers
        //
        // AreaSize
        public object areaSize_GetData()
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                // Throws when no Light is connected.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Light>();

            return _refTarget.areaSize;
        }

        public override string GetTooltip()
        {
            return @"areaSize

The size of the area light.

";
        }
    }


    /// <summary>
    /// Setter for the light's area size.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(Light), typeof(Vector2)})]
    [GlyphNode("Light/AreaSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AreaSize_Set")]
    public class GlyphLightAreaSize : GlyphOp
    {

        // variable to use for retrieving required data from sockets
        // 
        public Light _refTarget;

        [GlyphDataSocket(typeof(Light), true, "Light", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Generic to use for all node datasockets Get/Set
        public Vector2 local_areaSize;

        // Linked by name to local_areaSize.
        [GlyphDataSocket(typeof(Vector2), true, "areaSize", "local_areaSize", false, true, false)]
        public GlyphDataSocket areaSizeSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Light>();

            // Should be skipped if it's not been connected.
            //
            if (areaSizeSocket.isItemActive)
            {
                // An unconnected size socket reapplies the stored local_areaSize.
                local_areaSize = areaSizeSocket.GetData<Vector2>();
            }


            _refTarget.areaSize = local_areaSize;

            // At the very end of a method.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"areaSize

The size of the area light.

";
        }
    }


    /// <summary>
    /// Getter for the light's baking output. The struct is returned by value.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(Light)})]
    [GlyphNode("Light/BakingOutput", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BakingOutput_Get")]
    [GlyphSupportsSocket(new System.Type[]{typeof(LightBakingOutput)})]
    public class GlyphLightBakingOutput_Get : GlyphNoOp
    {

        // Only node input that has priority when multiple exist on a node.
        public Light _refTarget;

        [GlyphDataSocket(typeof(Light), true, "Light", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        // The provider string must match bakingOutput_GetData.
        [GlyphDataPlug(typeof(LightBakingOutput), "bakingOutput_GetData", true, "bakingOutput", false, false)]
        public GlyphDataPlug bakingOutputPlug;




        // Plug data providers
        //
        // BakingOutput
        public object bakingOutput_GetData()
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Light>();

            return _refTarget.bakingOutput;
        }

        public override string GetTooltip()
        {
            return @"bakingOutput

This property describes the output of the last Global Illumination bake.

";
        }
    }


    /// <summary>
    /// Setter for the light's baking output struct.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(Light), typeof(LightBakingOutput)})]
    [GlyphNode("Light/BakingOutput", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BakingOutput_Set")]
    public class GlyphLightBakingOutput : GlyphOp
    {

        // variable to use for retrieving required data from sockets
        // 
        public Light _refTarget;

        [GlyphDataSocket(typeof(Light), true, "Light", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Generic to use for all node datasockets Get/Set
        public LightBakingOutput local_bakingOutput;

        // No backing field is named, so local_bakingOutput changes only through an active socket.
        [GlyphDataSocket(typeof(LightBakingOutput), true, "bakingOutput", null, false, true, false)]
        public GlyphDataSocket bakingOutputSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Light>();

            // Should be skipped if it's not been connected.
            //
            if (bakingOutputSocket.isItemActive)
            {
                // Unconnected, the earlier struct (or default(LightBakingOutput) if it was never
                // set) is written.
                local_bakingOutput = bakingOutputSocket.GetData<LightBakingOutput>();
            }


            // Replaces the whole struct at once. Individual fields are not merged.
            _refTarget.bakingOutput = local_bakingOutput;

            // At the very end of a method.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"bakingOutput

This property describes the output of the last Global Illumination bake.

";
        }
    }


    /// <summary>
    /// Getter for the light's bounce intensity multiplier.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(Light)})]
    [GlyphNode("Light/BounceIntensity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BounceIntensity_Get")]
    [GlyphSupportsSocket(new System.Type[]{typeof(float)})]
    public class GlyphLightBounceIntensity_Get : GlyphNoOp
    {

        // Only node input that has priority when multiple exist on a node.
        public Light _refTarget;

        [GlyphDataSocket(typeof(Light), true, "Light", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        // The provider string must match bounceIntensity_GetData.
        [GlyphDataPlug(typeof(float), "bounceIntensity_GetData", true, "bounceIntensity", false, false)]
        public GlyphDataPlug bounceIntensityPlug;




        // Plug data providers
        //
        // BounceIntensity
        public object bounceIntensity_GetData()
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Light>();

            return _refTarget.bounceIntensity;
        }

        public override string GetTooltip()
        {
            return @"bounceIntensity

The multiplier that defines the strength of the bounce lighting.

";
        }
    }


    /// <summary>
    /// Setter for the bounce intensity multiplier.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[]{typeof(Light), typeof(float)})]
    [GlyphNode("Light/BounceIntensity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BounceIntensity_Set")]
    public class GlyphLightBounceIntensity : GlyphOp
    {

        // variable to use for retrieving required data from sockets
        // 
        public Light _refTarget;

        [GlyphDataSocket(typeof(Light), true, "Light", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Generic to use for all node datasockets Get/Set
        public float local_bounceIntensity;

        // Linked by name to local_bounceIntensity.
        [GlyphDataSocket(typeof(float), true, "bounceIntensity", "local_bounceIntensity", false, true, false)]
        public GlyphDataSocket bounceIntensitySocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Required socket must be active to continue.
            //
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Light>();

            // Should be skipped if it's not been connected.
            //
            if (bounceIntensitySocket.isItemActive)
            {
                // Without a connection, the stored local_bounceIntensity is applied again.
                local_bounceIntensity = bounceIntensitySocket.GetData<float>();
            }


            _refTarget.bounceIntensity = local_bounceIntensity;

            // At the very end of a method.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"bounceIntensity

The multiplier that defines the strength of the bounce lighting.

";
        }
    }
}
