/*
 * Exposes read-only UnityEngine Material queries as graph nodes, one class per Material method
 * overload. Each Execute follows the same path. It requires an active Material socket and pulls
 * the Material into _refTarget. It then copies each active argument socket into its local_ field
 * and calls the Material method with those fields. Finally it stores the answer in retValue and
 * returns whatever base.Execute returns. Each result plug attribute names ResultGetData as its
 * getter, and that getter hands back retValue, so readers see the value from the last completed
 * Execute. Argument fields persist between runs, so an inactive argument socket leaves the earlier
 * value in place.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Node for the name-based GetMatrix overload. It shares the Material/GetMatrix path with
	/// GlyphMaterialGetMatrix_1 further down, and the functionSignature string tells the two apart.
	/// The plug-support list holds the input types (Material target, String argument), and the
	/// socket-support list holds the Matrix4x4 result type.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(String)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Matrix4x4)
	})]
	[GlyphNode("Material/GetMatrix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetMatrix (name)")]
	public class GlyphMaterialGetMatrix : GlyphOp
	{
		// Overwritten on every Execute that gets past the target check, so its value always comes
		// from the current run's socket.
		public Material _refTarget;
		// Only the target socket sets hasPriority. Its field-name slot is null, where each
		// argument socket passes nameof of its local_ field.
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// GetMatrix argument, kept across runs. If nameSocket is inactive, the call reuses the
		// last name fetched, or whatever else was assigned to the field.
		public String local_name;
		// The fourth argument names local_name, which links this socket to that field.
		[GlyphDataSocket(typeof(String), true, "name", nameof(local_name), false, true, false)]
		public GlyphDataSocket nameSocket;
		// Last result. ResultGetData returns it boxed as object, because Matrix4x4 is a struct.
		public Matrix4x4 retValue;
		[GlyphDataPlug(typeof(Matrix4x4), nameof(ResultGetData), true, nameof(Matrix4x4), false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// This check runs before anything else, so when the Material input is missing no
			// argument field changes and no Material call is made. The exception carries the
			// offending socket.
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			// An inactive argument socket is not an error here, unlike the target socket: the
			// field just keeps its earlier value.
			if (this.nameSocket.isItemActive)
			{
				this.local_name = this.nameSocket.GetData<String>();
			}
			// The call reads the fields, not the sockets, so both steps above must finish before
			// it.
			this.retValue = this._refTarget.GetMatrix(this.local_name);
			// retValue is assigned before this return, so the plug already reports the new value
			// when control leaves this node.
			return base.Execute(addl);
		}
		// Getter named by the result plug. Before the first Execute it returns default(Matrix4x4),
		// which is the all-zero matrix.
		public object ResultGetData() => this.retValue;
		// Fixed help text: signature, one-line description and parameter notes, separated by CRLF
		// pairs.
		public override string GetTooltip() => "Matrix4x4 Material.GetMatrix(String name)\r\n\r\nGet a named matrix value from the shader.\r\n\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\nnameThe name of the property.\r\n";
	}
	/// <summary>
	/// Name-based GetMatrixArray node. Its plug is typed Matrix4x4[], and the plug attribute's
	/// fifth argument is true here, as in each array-returning node in this file; each single-value
	/// node passes false.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(String)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Matrix4x4)
	})]
	[GlyphNode("Material/GetMatrixArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetMatrixArray (name)")]
	public class GlyphMaterialGetMatrixArray_2 : GlyphOp
	{
		// Set from the target socket each run, as in every node here.
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// String name argument. It is only replaced when nameSocket is active.
		public String local_name;
		[GlyphDataSocket(typeof(String), true, "name", nameof(local_name), false, true, false)]
		public GlyphDataSocket nameSocket;
		// Array from the last run. ResultGetData hands out this same reference, without copying
		// it.
		public Matrix4x4[] retValue;
		[GlyphDataPlug(typeof(Matrix4x4[]), nameof(ResultGetData), true, nameof(Matrix4x4), true, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Same guard as every node here: without a Material there is nothing to query.
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			if (this.nameSocket.isItemActive)
			{
				this.local_name = this.nameSocket.GetData<String>();
			}
			// The String type of local_name selects the string overload of GetMatrixArray.
			this.retValue = this._refTarget.GetMatrixArray(this.local_name);
			return base.Execute(addl);
		}
		// Returns the stored array reference, or null before any Execute.
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "Matrix4x4[] Material.GetMatrixArray(String name)\r\n\r\nGet a named matrix array.\r\n\r\nnameThe name of the property.\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\n";
	}
	/// <summary>
	/// ID-based twin of the node above. It has the same node path and is told apart by
	/// functionSignature. It takes an Int32 property ID, as produced by Shader.PropertyToID,
	/// instead of a name.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(Int32)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Matrix4x4)
	})]
	[GlyphNode("Material/GetMatrixArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetMatrixArray (nameID)")]
	public class GlyphMaterialGetMatrixArray_3 : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Int32 defaults to 0. Until nameIDSocket has been active once, the call uses property ID
		// 0 unless something else assigned the field.
		public Int32 local_nameID;
		// The socket is typed Int32 to match local_nameID, which GetData<Int32> fills.
		[GlyphDataSocket(typeof(Int32), true, "nameID", nameof(local_nameID), false, true, false)]
		public GlyphDataSocket nameIDSocket;
		public Matrix4x4[] retValue;
		[GlyphDataPlug(typeof(Matrix4x4[]), nameof(ResultGetData), true, nameof(Matrix4x4), true, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			// Example: first run with nameIDSocket inactive leaves local_nameID at 0, so the call
			// below is GetMatrixArray(0).
			if (this.nameIDSocket.isItemActive)
			{
				this.local_nameID = this.nameIDSocket.GetData<Int32>();
			}
			// The Int32 overload is chosen because local_nameID is an Int32.
			this.retValue = this._refTarget.GetMatrixArray(this.local_nameID);
			return base.Execute(addl);
		}
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "Matrix4x4[] Material.GetMatrixArray(Int nameID)\r\n\r\nGet a named matrix array.\r\n\r\nnameThe name of the property.\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\n";
	}
	/// <summary>
	/// ID-based GetMatrix node, paired with GlyphMaterialGetMatrix under the Material/GetMatrix
	/// path and told apart by functionSignature.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(Int32)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Matrix4x4)
	})]
	[GlyphNode("Material/GetMatrix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetMatrix (nameID)")]
	public class GlyphMaterialGetMatrix_1 : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Property ID argument. It keeps its last value when nameIDSocket is inactive.
		public Int32 local_nameID;
		[GlyphDataSocket(typeof(Int32), true, "nameID", nameof(local_nameID), false, true, false)]
		public GlyphDataSocket nameIDSocket;
		// Single Matrix4x4 result, so the plug attribute's fifth argument is false.
		public Matrix4x4 retValue;
		[GlyphDataPlug(typeof(Matrix4x4), nameof(ResultGetData), true, nameof(Matrix4x4), false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			if (this.nameIDSocket.isItemActive)
			{
				this.local_nameID = this.nameIDSocket.GetData<Int32>();
			}
			// Int32 overload of GetMatrix, selected by the type of local_nameID.
			this.retValue = this._refTarget.GetMatrix(this.local_nameID);
			return base.Execute(addl);
		}
		// Boxes the stored matrix for the plug.
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "Matrix4x4 Material.GetMatrix(Int nameID)\r\n\r\nGet a named matrix value from the shader.\r\n\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\nnameThe name of the property.\r\n";
	}
	/// <summary>
	/// Looks up a shader pass name by index on the incoming Material. Its input types are Material
	/// and Int32, and its result type is String.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(Int32)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(String)
	})]
	[GlyphNode("Material/GetPassName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPassName (pass)")]
	public class GlyphMaterialGetPassName : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Pass index. If passSocket is never active it stays 0. Example: first run, socket
		// inactive, local_pass 0, so the call is GetPassName(0).
		public Int32 local_pass;
		[GlyphDataSocket(typeof(Int32), true, "pass", nameof(local_pass), false, true, false)]
		public GlyphDataSocket passSocket;
		// String result from the last run. ResultGetData returns the reference itself.
		public String retValue;
		[GlyphDataPlug(typeof(String), nameof(ResultGetData), true, nameof(String), false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			// The index is only refreshed from an active socket, so a disconnected socket keeps
			// asking for the same pass.
			if (this.passSocket.isItemActive)
			{
				this.local_pass = this.passSocket.GetData<Int32>();
			}
			// The index is passed straight through, without any range check in this node.
			this.retValue = this._refTarget.GetPassName(this.local_pass);
			return base.Execute(addl);
		}
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "String Material.GetPassName(Int pass)\r\n\r\nReturns the name of the shader pass at index pass.\r\n\r\npass\r\n";
	}
	/// <summary>
	/// Boolean query on whether a named shader pass is enabled on the incoming Material.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(String)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Boolean)
	})]
	[GlyphNode("Material/GetShaderPassEnabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetShaderPassEnabled (passName)")]
	public class GlyphMaterialGetShaderPassEnabled : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Pass name argument. It is kept across runs like the other local_ fields.
		public String local_passName;
		[GlyphDataSocket(typeof(String), true, "passName", nameof(local_passName), false, true, false)]
		public GlyphDataSocket passNameSocket;
		// Boolean result. It is boxed when read through ResultGetData.
		public Boolean retValue;
		[GlyphDataPlug(typeof(Boolean), nameof(ResultGetData), true, nameof(Boolean), false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			if (this.passNameSocket.isItemActive)
			{
				// The name is only read when its socket is active. Otherwise the previous name
				// stays in use.
				this.local_passName = this.passNameSocket.GetData<String>();
			}
			// Stores the answer for this run before returning.
			this.retValue = this._refTarget.GetShaderPassEnabled(this.local_passName);
			return base.Execute(addl);
		}
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "Bool Material.GetShaderPassEnabled(String passName)\r\n\r\nChecks whether a given Shader pass is enabled on this Material.\r\n\r\npassNameShader pass name (case insensitive).\r\nTrue if the Shader pass is enabled.\r\n";
	}
	/// <summary>
	/// Three-argument GetTag node. Each argument socket is checked on its own, so any mix of active
	/// and inactive sockets works, and inactive ones fall back to their field values.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(String),
		typeof(Boolean),
		typeof(String)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(String)
	})]
	[GlyphNode("Material/GetTag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTag (tag, searchFallbacks, defaultValue)")]
	public class GlyphMaterialGetTag : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Tag key to look up. It is replaced only by an active tagSocket.
		public String local_tag;
		[GlyphDataSocket(typeof(String), true, "tag", nameof(local_tag), false, true, false)]
		public GlyphDataSocket tagSocket;
		// false until set, so an unset socket means the call passes false for searchFallbacks.
		public Boolean local_searchFallbacks;
		[GlyphDataSocket(typeof(Boolean), true, "searchFallbacks", nameof(local_searchFallbacks), false, true, false)]
		public GlyphDataSocket searchFallbacksSocket;
		// Value passed as GetTag's third argument. It is replaced only by an active
		// defaultValueSocket.
		public String local_defaultValue;
		[GlyphDataSocket(typeof(String), true, "defaultValue", nameof(local_defaultValue), false, true, false)]
		public GlyphDataSocket defaultValueSocket;
		// String result of the last GetTag call.
		public String retValue;
		[GlyphDataPlug(typeof(String), nameof(ResultGetData), true, nameof(String), false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			if (this.tagSocket.isItemActive)
			{
				this.local_tag = this.tagSocket.GetData<String>();
			}
			// These checks are independent of the tag check above, so a new tag can be combined
			// with a searchFallbacks value from an earlier run.
			if (this.searchFallbacksSocket.isItemActive)
			{
				this.local_searchFallbacks = this.searchFallbacksSocket.GetData<Boolean>();
			}
			// Example: on a first run with tag and searchFallbacks active and defaultValueSocket
			// inactive, the call is GetTag(tag, flag, null).
			if (this.defaultValueSocket.isItemActive)
			{
				this.local_defaultValue = this.defaultValueSocket.GetData<String>();
			}
			// Arguments follow the field order: tag, searchFallbacks, defaultValue.
			this.retValue = this._refTarget.GetTag(this.local_tag, this.local_searchFallbacks, this.local_defaultValue);
			return base.Execute(addl);
		}
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "String Material.GetTag(String tag, Bool searchFallbacks, String defaultValue)\r\n\r\nGet the value of material's shader tag.\r\n\r\ntag\r\nsearchFallbacks\r\ndefaultValue\r\n";
	}
	/// <summary>
	/// Two-argument GetTag node sharing the Material/GetTag path with the class above, told apart
	/// by functionSignature. It has no defaultValue socket and calls the two-parameter overload.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(String),
		typeof(Boolean)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(String)
	})]
	[GlyphNode("Material/GetTag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTag (tag, searchFallbacks)")]
	public class GlyphMaterialGetTag_1 : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public String local_tag;
		[GlyphDataSocket(typeof(String), true, "tag", nameof(local_tag), false, true, false)]
		public GlyphDataSocket tagSocket;
		// false until an active searchFallbacksSocket supplies a value.
		public Boolean local_searchFallbacks;
		[GlyphDataSocket(typeof(Boolean), true, "searchFallbacks", nameof(local_searchFallbacks), false, true, false)]
		public GlyphDataSocket searchFallbacksSocket;
		public String retValue;
		[GlyphDataPlug(typeof(String), nameof(ResultGetData), true, nameof(String), false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			if (this.tagSocket.isItemActive)
			{
				this.local_tag = this.tagSocket.GetData<String>();
			}
			// Only two argument sockets are read here, matching the two-parameter call below.
			if (this.searchFallbacksSocket.isItemActive)
			{
				this.local_searchFallbacks = this.searchFallbacksSocket.GetData<Boolean>();
			}
			// Two-parameter overload of GetTag.
			this.retValue = this._refTarget.GetTag(this.local_tag, this.local_searchFallbacks);
			return base.Execute(addl);
		}
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "String Material.GetTag(String tag, Bool searchFallbacks)\r\n\r\nGet the value of material's shader tag.\r\n\r\ntag\r\nsearchFallbacks\r\ndefaultValue\r\n";
	}
	/// <summary>
	/// Name-based GetTexture node. It returns the Texture assigned to the named property of the
	/// incoming Material.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(String)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Texture)
	})]
	[GlyphNode("Material/GetTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTexture (name)")]
	public class GlyphMaterialGetTexture : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public String local_name;
		[GlyphDataSocket(typeof(String), true, "name", nameof(local_name), false, true, false)]
		public GlyphDataSocket nameSocket;
		// Texture reference from the last run. ResultGetData returns the same reference.
		public Texture retValue;
		[GlyphDataPlug(typeof(Texture), nameof(ResultGetData), true, nameof(Texture), false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			// The name is refreshed only from an active socket, so repeated runs with the socket
			// disconnected query the same property.
			if (this.nameSocket.isItemActive)
			{
				this.local_name = this.nameSocket.GetData<String>();
			}
			// String overload of GetTexture, chosen by the type of local_name.
			this.retValue = this._refTarget.GetTexture(this.local_name);
			return base.Execute(addl);
		}
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "Texture Material.GetTexture(String name)\r\n\r\nGet a named texture.\r\n\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\nnameThe name of the property.\r\n";
	}
	/// <summary>
	/// Reads the texture placement offset for a named property. The result is a Vector2.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(String)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Vector2)
	})]
	[GlyphNode("Material/GetTextureOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTextureOffset (name)")]
	public class GlyphMaterialGetTextureOffset : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public String local_name;
		[GlyphDataSocket(typeof(String), true, "name", nameof(local_name), false, true, false)]
		public GlyphDataSocket nameSocket;
		// default(Vector2) is (0, 0), so ResultGetData returns that before the first Execute.
		public Vector2 retValue;
		[GlyphDataPlug(typeof(Vector2), nameof(ResultGetData), true, nameof(Vector2), false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			if (this.nameSocket.isItemActive)
			{
				this.local_name = this.nameSocket.GetData<String>();
			}
			// The offset value is stored in retValue for the plug.
			this.retValue = this._refTarget.GetTextureOffset(this.local_name);
			return base.Execute(addl);
		}
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "Vector2 Material.GetTextureOffset(String name)\r\n\r\nGets the placement offset of texture propertyName.\r\n\r\nnameThe name of the property.\r\n";
	}
	/// <summary>
	/// Reads the texture placement scale for a named property. It has the same shape as the offset
	/// node above.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(String)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Vector2)
	})]
	[GlyphNode("Material/GetTextureScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTextureScale (name)")]
	public class GlyphMaterialGetTextureScale : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public String local_name;
		[GlyphDataSocket(typeof(String), true, "name", nameof(local_name), false, true, false)]
		public GlyphDataSocket nameSocket;
		// Vector2 scale from the last run. It reads as (0, 0) before any Execute.
		public Vector2 retValue;
		[GlyphDataPlug(typeof(Vector2), nameof(ResultGetData), true, nameof(Vector2), false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			if (this.nameSocket.isItemActive)
			{
				this.local_name = this.nameSocket.GetData<String>();
			}
			// The scale value is stored in retValue for the plug.
			this.retValue = this._refTarget.GetTextureScale(this.local_name);
			return base.Execute(addl);
		}
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "Vector2 Material.GetTextureScale(String name)\r\n\r\nGets the placement scale of texture propertyName.\r\n\r\nnameThe name of the property.\r\n";
	}
	/// <summary>
	/// ID-based GetTexture node, sharing the Material/GetTexture path with the name-based one and
	/// told apart by functionSignature.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(Int32)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Texture)
	})]
	[GlyphNode("Material/GetTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTexture (nameID)")]
	public class GlyphMaterialGetTexture_1 : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Property ID. It stays 0 until an active nameIDSocket supplies a value.
		public Int32 local_nameID;
		[GlyphDataSocket(typeof(Int32), true, "nameID", nameof(local_nameID), false, true, false)]
		public GlyphDataSocket nameIDSocket;
		public Texture retValue;
		[GlyphDataPlug(typeof(Texture), nameof(ResultGetData), true, nameof(Texture), false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			if (this.nameIDSocket.isItemActive)
			{
				this.local_nameID = this.nameIDSocket.GetData<Int32>();
			}
			// Int32 overload of GetTexture, selected by the type of local_nameID.
			this.retValue = this._refTarget.GetTexture(this.local_nameID);
			return base.Execute(addl);
		}
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "Texture Material.GetTexture(Int nameID)\r\n\r\nGet a named texture.\r\n\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\nnameThe name of the property.\r\n";
	}
	/// <summary>
	/// Name-based GetVector node returning a Vector4.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(String)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Vector4)
	})]
	[GlyphNode("Material/GetVector", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetVector (name)")]
	public class GlyphMaterialGetVector : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public String local_name;
		[GlyphDataSocket(typeof(String), true, "name", nameof(local_name), false, true, false)]
		public GlyphDataSocket nameSocket;
		// default(Vector4) is all zeros until the first Execute sets it.
		public Vector4 retValue;
		[GlyphDataPlug(typeof(Vector4), nameof(ResultGetData), true, nameof(Vector4), false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			if (this.nameSocket.isItemActive)
			{
				this.local_name = this.nameSocket.GetData<String>();
			}
			// The string overload is used because local_name is a String.
			this.retValue = this._refTarget.GetVector(this.local_name);
			return base.Execute(addl);
		}
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "Vector4 Material.GetVector(String name)\r\n\r\nGet a named vector value.\r\n\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\nnameThe name of the property.\r\n";
	}
	/// <summary>
	/// Name-based GetVectorArray node. Its plug is typed Vector4[], with the array flag set to true
	/// like the other array nodes.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(String)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Vector4)
	})]
	[GlyphNode("Material/GetVectorArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetVectorArray (name)")]
	public class GlyphMaterialGetVectorArray : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public String local_name;
		[GlyphDataSocket(typeof(String), true, "name", nameof(local_name), false, true, false)]
		public GlyphDataSocket nameSocket;
		// Array reference from the last run, handed out by ResultGetData without copying.
		public Vector4[] retValue;
		[GlyphDataPlug(typeof(Vector4[]), nameof(ResultGetData), true, nameof(Vector4), true, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			if (this.nameSocket.isItemActive)
			{
				this.local_name = this.nameSocket.GetData<String>();
			}
			// String overload of GetVectorArray.
			this.retValue = this._refTarget.GetVectorArray(this.local_name);
			return base.Execute(addl);
		}
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "Vector4[] Material.GetVectorArray(String name)\r\n\r\nGet a named vector array.\r\n\r\nnameThe name of the property.\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\n";
	}
	/// <summary>
	/// ID-based GetVectorArray node, sharing the Material/GetVectorArray path with the class above
	/// and told apart by functionSignature.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(Int32)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Vector4)
	})]
	[GlyphNode("Material/GetVectorArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetVectorArray (nameID)")]
	public class GlyphMaterialGetVectorArray_1 : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Property ID, 0 until set from an active socket.
		public Int32 local_nameID;
		[GlyphDataSocket(typeof(Int32), true, "nameID", nameof(local_nameID), false, true, false)]
		public GlyphDataSocket nameIDSocket;
		public Vector4[] retValue;
		[GlyphDataPlug(typeof(Vector4[]), nameof(ResultGetData), true, nameof(Vector4), true, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			if (this.nameIDSocket.isItemActive)
			{
				this.local_nameID = this.nameIDSocket.GetData<Int32>();
			}
			// Int32 overload, selected by the type of local_nameID.
			this.retValue = this._refTarget.GetVectorArray(this.local_nameID);
			return base.Execute(addl);
		}
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "Vector4[] Material.GetVectorArray(Int nameID)\r\n\r\nGet a named vector array.\r\n\r\nnameThe name of the property.\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\n";
	}
	/// <summary>
	/// ID-based GetVector node, paired with GlyphMaterialGetVector under the Material/GetVector
	/// path.
	/// </summary>
	[GlyphSupportsPlug(new Type[]
	{
		typeof(Material),
		typeof(Int32)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(Vector4)
	})]
	[GlyphNode("Material/GetVector", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetVector (nameID)")]
	public class GlyphMaterialGetVector_1 : GlyphOp
	{
		public Material _refTarget;
		[GlyphDataSocket(typeof(Material), true, nameof(Material), null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Property ID. If nameIDSocket stays inactive, the earlier value, or 0, is used.
		public Int32 local_nameID;
		[GlyphDataSocket(typeof(Int32), true, "nameID", nameof(local_nameID), false, true, false)]
		public GlyphDataSocket nameIDSocket;
		public Vector4 retValue;
		[GlyphDataPlug(typeof(Vector4), nameof(ResultGetData), true, nameof(Vector4), false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<Material>();
			if (this.nameIDSocket.isItemActive)
			{
				this.local_nameID = this.nameIDSocket.GetData<Int32>();
			}
			// Int32 overload of GetVector. The Vector4 result is stored before returning.
			this.retValue = this._refTarget.GetVector(this.local_nameID);
			return base.Execute(addl);
		}
		// Boxes the stored Vector4 for the plug.
		public object ResultGetData() => this.retValue;
		public override string GetTooltip() => "Vector4 Material.GetVector(Int nameID)\r\n\r\nGet a named vector value.\r\n\r\nnameIDThe name ID of the property retrieved by Shader.PropertyToID.\r\nnameThe name of the property.\r\n";
	}
}
