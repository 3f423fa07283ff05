/*
 * Wraps single Material setters and property accessors as graph nodes. Each setter node first
 * pulls a required Material from its priority socket. It then refreshes its argument fields from
 * whichever argument sockets are active, calls the matching Material method or property, and
 * returns base.Execute. Setter nodes derive from GlyphOp and act as execution steps. The two
 * getter nodes derive from GlyphNoOp and answer only through a data plug method that reads the
 * material each time it is asked. Argument fields persist between runs, so an inactive socket
 * leaves the last stored value in place.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Node for Material.SetTextureOffset keyed by property name. It shares its node path with the
    /// nameID variant below, and the two are told apart by functionSignature.
    /// </summary>
    [GlyphNode("Material/SetTextureOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetTextureOffset (name, value)")]
    [GlyphSupportsPlug(new Type[]{typeof(Material), typeof(string), typeof(Vector2)})]
    public class GlyphMaterialSetTextureOffset : GlyphOp
    {
        // Overwritten from _refTargetSocket at the start of every Execute, so any value it held
        // before a run is never used by that run.
        public Material _refTarget;
        // The target material is mandatory. Unlike the argument sockets, Execute throws rather
        // than falling back to a stored field when this socket is inactive.
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Keeps its value between runs; when nameSocket is inactive, this stored name is what
        // reaches SetTextureOffset.
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", "local_name")]
        public GlyphDataSocket nameSocket;
        public Vector2 local_value;
        [GlyphDataSocket(typeof(Vector2), true, "value", "local_value")]
        public GlyphDataSocket valueSocket;

        #region Operation

        // Order matters here. The material check comes first, so an unconnected target fails with
        // GlyphInvalidDataException before any argument field is touched. For example, if
        // nameSocket is active and valueSocket is inactive, the call uses the fresh name together
        // with whatever Vector2 local_value already held.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();

            if(nameSocket.isItemActive)
                local_name = nameSocket.GetData<string>();
            if(valueSocket.isItemActive)
                local_value = valueSocket.GetData<Vector2>();

            // The material is changed before base.Execute runs, so anything the base class
            // triggers next already sees the new offset.
            _refTarget.SetTextureOffset(local_name, local_value);

            return base.Execute(addl);
        }

        // Returns fixed text. The body lists both the nameID and name parameters, so the same
        // wording serves both overloads.
        public override string GetTooltip()
        {
            return "Void Material.SetTextureOffset(String name, Vector2 value)\r\n\r\nSets the placement offset of texture propertyName.\r\n\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\nnameProperty name, for example: \"_MainTex\".\r\nvalueTexture placement offset.\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Integer-ID overload of the offset node. The flow is identical to the string version, except
    /// that the key comes from local_nameID.
    /// </summary>
    [GlyphNode("Material/SetTextureOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetTextureOffset (nameID, value)")]
    [GlyphSupportsPlug(new Type[]{typeof(Material), typeof(int), typeof(Vector2)})]
    public class GlyphMaterialSetTextureOffset_1 : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Holds 0 until a socket value is stored. The integer is passed to SetTextureOffset
        // unchanged.
        public int local_nameID;
        [GlyphDataSocket(typeof(int), true, "nameID", "local_nameID")]
        public GlyphDataSocket nameIDSocket;
        public Vector2 local_value;
        [GlyphDataSocket(typeof(Vector2), true, "value", "local_value")]
        public GlyphDataSocket valueSocket;

        #region Operation

        // Mirrors the string version step for step; only the type of the property key differs.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();

            if(nameIDSocket.isItemActive)
                local_nameID = nameIDSocket.GetData<int>();
            if(valueSocket.isItemActive)
                local_value = valueSocket.GetData<Vector2>();

            _refTarget.SetTextureOffset(local_nameID, local_value);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Material.SetTextureOffset(Int nameID, Vector2 value)\r\n\r\nSets the placement offset of texture propertyName.\r\n\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\nnameProperty name, for example: \"_MainTex\".\r\nvalueTexture placement offset.\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Scale counterpart of the string-keyed offset node. It handles sockets the same way but calls
    /// SetTextureScale.
    /// </summary>
    [GlyphNode("Material/SetTextureScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetTextureScale (name, value)")]
    [GlyphSupportsPlug(new Type[]{typeof(Material), typeof(string), typeof(Vector2)})]
    public class GlyphMaterialSetTextureScale : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", "local_name")]
        public GlyphDataSocket nameSocket;
        public Vector2 local_value;
        [GlyphDataSocket(typeof(Vector2), true, "value", "local_value")]
        public GlyphDataSocket valueSocket;

        #region Operation

        // Same sequence as the offset node: the target is required, name and value are optional
        // with stored fallbacks, and then SetTextureScale is called.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();

            if(nameSocket.isItemActive)
                local_name = nameSocket.GetData<string>();
            if(valueSocket.isItemActive)
                local_value = valueSocket.GetData<Vector2>();

            _refTarget.SetTextureScale(local_name, local_value);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Material.SetTextureScale(String name, Vector2 value)\r\n\r\nSets the placement scale of texture propertyName.\r\n\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\nnameProperty name, e.g. \"_MainTex\".\r\nvalueTexture placement scale.\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Scale node keyed by integer property ID, otherwise matching the string-keyed scale node.
    /// </summary>
    [GlyphNode("Material/SetTextureScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetTextureScale (nameID, value)")]
    [GlyphSupportsPlug(new Type[]{typeof(Material), typeof(int), typeof(Vector2)})]
    public class GlyphMaterialSetTextureScale_1 : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public int local_nameID;
        [GlyphDataSocket(typeof(int), true, "nameID", "local_nameID")]
        public GlyphDataSocket nameIDSocket;
        public Vector2 local_value;
        [GlyphDataSocket(typeof(Vector2), true, "value", "local_value")]
        public GlyphDataSocket valueSocket;

        #region Operation

        // The target check precedes the argument refresh, so a missing material throws before
        // local_nameID or local_value change.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();

            if(nameIDSocket.isItemActive)
                local_nameID = nameIDSocket.GetData<int>();
            if(valueSocket.isItemActive)
                local_value = valueSocket.GetData<Vector2>();

            _refTarget.SetTextureScale(local_nameID, local_value);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Material.SetTextureScale(Int nameID, Vector2 value)\r\n\r\nSets the placement scale of texture propertyName.\r\n\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\nnameProperty name, e.g. \"_MainTex\".\r\nvalueTexture placement scale.\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Assigns a texture to a property looked up by integer ID; only the ID overload of SetTexture
    /// appears among these nodes.
    /// </summary>
    [GlyphNode("Material/SetTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetTexture (nameID, value)")]
    [GlyphSupportsPlug(new Type[]{typeof(Material), typeof(int), typeof(Texture)})]
    public class GlyphMaterialSetTexture_1 : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public int local_nameID;
        [GlyphDataSocket(typeof(int), true, "nameID", "local_nameID")]
        public GlyphDataSocket nameIDSocket;
        // Unlike the Vector2 value fields above, this field is not named by its socket attribute,
        // which passes only the socket label.
        public Texture local_value;
        [GlyphDataSocket(typeof(Texture), true, "value")]
        public GlyphDataSocket valueSocket;

        #region Operation

        // Follows the same order as the other setters: the material is required, and the ID and
        // texture fall back to stored fields when their sockets are inactive.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();

            if(nameIDSocket.isItemActive)
                local_nameID = nameIDSocket.GetData<int>();
            // Texture is a reference type, so an inactive socket leaves the last stored reference
            // in place, which is null if nothing was ever stored.
            if(valueSocket.isItemActive)
                local_value = valueSocket.GetData<Texture>();

            _refTarget.SetTexture(local_nameID, local_value);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Material.SetTexture(Int nameID, Texture value)\r\n\r\nSets a named texture.\r\n\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\nnameProperty name, e.g. \"_MainTex\".\r\nvalueTexture to set.\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Sets a four-component vector property by name.
    /// </summary>
    [GlyphNode("Material/SetVector", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetVector (name, value)")]
    [GlyphSupportsPlug(new Type[]{typeof(Material), typeof(string), typeof(Vector4)})]
    public class GlyphMaterialSetVector : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", "local_name")]
        public GlyphDataSocket nameSocket;
        public Vector4 local_value;
        [GlyphDataSocket(typeof(Vector4), true, "value")]
        public GlyphDataSocket valueSocket;

        #region Operation

        // Requires the material first, then refreshes name and vector independently before calling
        // SetVector.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();

            if(nameSocket.isItemActive)
                local_name = nameSocket.GetData<string>();
            if(valueSocket.isItemActive)
                local_value = valueSocket.GetData<Vector4>();

            _refTarget.SetVector(local_name, local_value);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Material.SetVector(String name, Vector4 value)\r\n\r\nSets a named vector value.\r\n\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\nnameProperty name, e.g. \"_WaveAndDistance\".\r\nvalueVector value to set.\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Sets a whole Vector4 array property by name. The values socket is marked as an array
    /// connector and is read as Vector4[].
    /// </summary>
    [GlyphNode("Material/SetVectorArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetVectorArray (name, values)")]
    [GlyphSupportsPlug(new Type[]{typeof(Material), typeof(string), typeof(Vector4)})]
    public class GlyphMaterialSetVectorArray_2 : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", "local_name")]
        public GlyphDataSocket nameSocket;
        // Passed to SetVectorArray as-is. When valuesSocket is inactive, the array stored by an
        // earlier run is sent, or null if none was ever stored.
        public Vector4[] local_values;
        [GlyphDataSocket(typeof(Vector4[]), true, "values", isArrayConnector=true)]
        public GlyphDataSocket valuesSocket;

        #region Operation

        // Same required-target, optional-argument pattern, with the array fetched whole through
        // GetData<Vector4[]>.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();

            if(nameSocket.isItemActive)
                local_name = nameSocket.GetData<string>();
            if(valuesSocket.isItemActive)
                local_values = valuesSocket.GetData<Vector4[]>();

            _refTarget.SetVectorArray(local_name, local_values);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Material.SetVectorArray(String name, Vector4[] values)\r\n\r\nSets a vector array property.\r\n\r\nnameProperty name.\r\nvaluesArray of values to set.\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Integer-ID counterpart of the vector array node.
    /// </summary>
    [GlyphNode("Material/SetVectorArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetVectorArray (nameID, values)")]
    [GlyphSupportsPlug(new Type[]{typeof(Material), typeof(int), typeof(Vector4)})]
    public class GlyphMaterialSetVectorArray_3 : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public int local_nameID;
        [GlyphDataSocket(typeof(int), true, "nameID", "local_nameID")]
        public GlyphDataSocket nameIDSocket;
        public Vector4[] local_values;
        [GlyphDataSocket(typeof(Vector4[]), true, "values", isArrayConnector=true)]
        public GlyphDataSocket valuesSocket;

        #region Operation

        // Identical to the string-keyed array node except that the key is local_nameID.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();

            if(nameIDSocket.isItemActive)
                local_nameID = nameIDSocket.GetData<int>();
            if(valuesSocket.isItemActive)
                local_values = valuesSocket.GetData<Vector4[]>();

            _refTarget.SetVectorArray(local_nameID, local_values);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Material.SetVectorArray(Int nameID, Vector4[] values)\r\n\r\nSets a vector array property.\r\n\r\nnameProperty name.\r\nvaluesArray of values to set.\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Vector setter keyed by integer property ID.
    /// </summary>
    [GlyphNode("Material/SetVector", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetVector (nameID, value)")]
    [GlyphSupportsPlug(new Type[]{typeof(Material), typeof(int), typeof(Vector4)})]
    public class GlyphMaterialSetVector_1 : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public int local_nameID;
        [GlyphDataSocket(typeof(int), true, "nameID", "local_nameID")]
        public GlyphDataSocket nameIDSocket;
        public Vector4 local_value;
        [GlyphDataSocket(typeof(Vector4), true, "value")]
        public GlyphDataSocket valueSocket;

        #region Operation

        // Target first, then an independent refresh of the ID and vector, then SetVector.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();

            if(nameIDSocket.isItemActive)
                local_nameID = nameIDSocket.GetData<int>();
            if(valueSocket.isItemActive)
                local_value = valueSocket.GetData<Vector4>();

            _refTarget.SetVector(local_nameID, local_value);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Material.SetVector(Int nameID, Vector4 value)\r\n\r\nSets a named vector value.\r\n\r\nnameIDProperty name ID, use Shader.PropertyToID to get it.\r\nnameProperty name, e.g. \"_WaveAndDistance\".\r\nvalueVector value to set.\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Read-only node. As a GlyphNoOp it defines no Execute, and its only output is the keyword
    /// array produced on demand through shaderKeywordsPlug.
    /// </summary>
    [GlyphNode("Material/ShaderKeywords", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShaderKeywords_Get")]
    [GlyphSupportsPlug(new Type[]{typeof(Material)})]
    [GlyphSupportsSocket(new Type[]{typeof(string)})]
    public class GlyphMaterialShaderKeywords_Get : GlyphNoOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        #region Data Plugs
        // The string argument matches the name of the method below that returns this plug's data,
        // so the two names are kept identical.
        [GlyphDataPlug(typeof(string), "shaderKeywords_GetData", true, "shaderKeywords", false, false, isArrayConnector=true)]
        public GlyphDataPlug shaderKeywordsPlug;
        // Reads the material on every request rather than caching it, so the result reflects
        // keyword changes made by setter nodes since the last read. Throws
        // GlyphInvalidDataException when no material is connected.
        public object shaderKeywords_GetData()
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();
            // Returns the material's array typed as object to fit the plug method signature.
            return _refTarget.shaderKeywords;
        }
        #endregion

        #region Operation

        public override string GetTooltip()
        {
            return "shaderKeywords\r\n\r\nAdditional shader keywords set by this material.\r\n\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Setter for the whole keyword list; the array replaces the material's keywords in a single
    /// assignment.
    /// </summary>
    [GlyphNode("Material/ShaderKeywords", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShaderKeywords_Set")]
    [GlyphSupportsPlug(new Type[]{typeof(Material), typeof(string)})]
    public class GlyphMaterialShaderKeywords : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Kept between runs like the other argument fields, and null until an array is stored.
        public string[] local_shaderKeywords;
        [GlyphDataSocket(typeof(string[]), true, "shaderKeywords", isArrayConnector=true)]
        public GlyphDataSocket shaderKeywordsSocket;

        #region Operation

        // The target must be connected, while the keyword array is optional and falls back to the
        // stored local_shaderKeywords.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();

            if(shaderKeywordsSocket.isItemActive)
                local_shaderKeywords = shaderKeywordsSocket.GetData<string[]>();

            // Assigning replaces the whole keyword set. For example, storing an array with one
            // keyword leaves the material with only that keyword.
            _refTarget.shaderKeywords = local_shaderKeywords;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "shaderKeywords\r\n\r\nAdditional shader keywords set by this material.\r\n\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Getter node that returns the material's current Shader through shaderPlug, reading it on
    /// each request.
    /// </summary>
    [GlyphNode("Material/Shader", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Shader_Get")]
    [GlyphSupportsPlug(new Type[]{typeof(Material)})]
    [GlyphSupportsSocket(new Type[]{typeof(Shader)})]
    public class GlyphMaterialShader_Get : GlyphNoOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        #region Data Plugs
        [GlyphDataPlug(typeof(Shader), "shader_GetData", true, "shader", false, false)]
        public GlyphDataPlug shaderPlug;
        // Uses the same guard as the setters: an inactive material socket throws instead of
        // returning a value.
        public object shader_GetData()
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();
            // Returns the shader reference directly, typed as object to fit the plug method
            // signature.
            return _refTarget.shader;
        }
        #endregion

        #region Operation

        public override string GetTooltip()
        {
            return "shader\r\n\r\nThe shader used by the material.\r\n\r\n";
        }
        #endregion
    }

    /// <summary>
    /// Swaps the shader used by the material.
    /// </summary>
    [GlyphNode("Material/Shader", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Shader_Set")]
    [GlyphSupportsPlug(new Type[]{typeof(Material), typeof(Shader)})]
    public class GlyphMaterialShader : GlyphOp
    {
        public Material _refTarget;
        [GlyphDataSocket(typeof(Material), true, "Material", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Null until a shader is stored; an inactive shaderSocket sends this stored reference to
        // the material unchanged.
        public Shader local_shader;
        [GlyphDataSocket(typeof(Shader), true, "shader")]
        public GlyphDataSocket shaderSocket;

        #region Operation

        // Target check first, then the optional shader refresh, then the property assignment
        // before base.Execute.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Material>();

            if(shaderSocket.isItemActive)
                local_shader = shaderSocket.GetData<Shader>();

            _refTarget.shader = local_shader;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "shader\r\n\r\nThe shader used by the material.\r\n\r\n";
        }
        #endregion
    }
}
