/*
 * Exposes single properties of Unity's SpriteMask component and CharacterInfo struct as graph
 * nodes, one getter and one setter per property. Each "_Get" node derives from GlyphNoOp and gives
 * its value through a data plug method that re-reads the target from its socket on every call.
 * Each setter derives from GlyphOp: in Execute it reads the target, takes the new value from its
 * input socket or else from a stored local field, writes the property, and then hands control to
 * base.Execute. The target socket must hold an active item before any read or write; otherwise a
 * GlyphInvalidDataException naming that socket is thrown. CharacterInfo is a value type, so its
 * setters change only their own copy and pass that copy on through a result plug.
 */
using System;
using Random = UnityEngine.Random;
using UnityEngine;
using System.Linq;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter node for SpriteMask.isCustomRangeActive, marked by the "_Set" suffix in
	/// functionSignature.
	/// </summary>
	[GlyphSupportsPlug(typeof(SpriteMask), typeof(bool))]
	[GlyphNodeAttribute("SpriteMask/IsCustomRangeActive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsCustomRangeActive_Set")]
	public class GlyphSpriteMaskIsCustomRangeActive : GlyphOp
	{
		////Data OUT
		public SpriteMask _refTarget;
		
		////Data IN
		[GlyphDataSocket(typeof(SpriteMask), true, "SpriteMask", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Fallback written when the bool socket has no active item. It also keeps the last value
		/// received, so a node that once got true keeps writing true after its socket goes
		/// inactive.
		/// </summary>
		public bool local_isCustomRangeActive = false;
		/// <summary>
		/// The socket is tied to local_isCustomRangeActive through nameof, so renaming the field
		/// keeps the attribute in step with it.
		/// </summary>
		[GlyphDataSocket(typeof(bool), true, "isCustomRangeActive", nameof(local_isCustomRangeActive), false, true, false)] public GlyphDataSocket isCustomRangeActiveSocket;
		
		////MONO
		////ENGINE		Execute()
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target is mandatory. Without an active item the node throws here, before any
			// field or component is touched.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			// Stored in a public field, so the last target used stays visible on the node after
			// Execute.
			_refTarget = _refTargetSocket.GetData<SpriteMask>();
			
			// An active socket overrides the local value. Otherwise the value from an earlier run,
			// or the false default, is written.
			if(isCustomRangeActiveSocket.isItemActive)
				local_isCustomRangeActive = isCustomRangeActiveSocket.GetData<bool>();
			
			// SpriteMask is a component reference, so this assignment changes the scene object
			// itself. There is no copy to pass on, which is why this node has no result plug.
			_refTarget.isCustomRangeActive = local_isCustomRangeActive;
			

			
			// Runs only after the property is written. If the target check throws, this line is
			// never reached and the base class does no execution handling.
			return base.Execute(addl);
		}
		
		////ENGINE		Coroutine
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			// Fixed text made of the property name, a blank line and a description, separated with
			// Windows line breaks.
			var tooltip = "isCustomRangeActive\r\n\r\nMask sprites from front to back sorting values only.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for SpriteMask.sprite. It has no Execute override and produces a value only when a
	/// connected node reads spritePlug.
	/// </summary>
	[GlyphSupportsPlug(typeof(SpriteMask))]
	[GlyphSupportsSocket(typeof(Sprite))]
	[GlyphNodeAttribute("SpriteMask/Sprite", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Sprite_Get")]
	public class GlyphSpriteMaskSprite_Get : GlyphNoOp
	{
		////Data OUT
		public SpriteMask _refTarget;
		/// <summary>
		/// The plug names sprite_GetData through nameof, and that method runs each time a
		/// downstream socket pulls this output.
		/// </summary>
		[GlyphDataPlug(typeof(Sprite), nameof(sprite_GetData), true, "sprite", false, false)] public GlyphDataPlug spritePlug;
		
		////Data IN
		[GlyphDataSocket(typeof(SpriteMask), true, "SpriteMask", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		////MONO
		////ENGINE		Data return
		public object sprite_GetData()
		{
			// The mandatory-target check runs on each read, because this node has no Execute step
			// that could do it once.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			// Re-read on every call, so the result follows whatever the socket currently supplies
			// instead of a cached target.
			_refTarget = _refTargetSocket.GetData<SpriteMask>();
			

			
			// Returned as object, the return type shared by every plug method here. Sprite is a
			// reference type, so no boxing happens.
			return _refTarget.sprite;
		}
		
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			// Same text as the setter's tooltip, because both nodes describe one property.
			var tooltip = "sprite\r\n\r\nThe Sprite used to define the mask.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter counterpart of the getter above. It shares the "SpriteMask/Sprite" path and is told
	/// apart by "Sprite_Set".
	/// </summary>
	[GlyphSupportsPlug(typeof(SpriteMask), typeof(Sprite))]
	[GlyphNodeAttribute("SpriteMask/Sprite", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Sprite_Set")]
	public class GlyphSpriteMaskSprite : GlyphOp
	{
		////Data OUT
		public SpriteMask _refTarget;
		
		////Data IN
		[GlyphDataSocket(typeof(SpriteMask), true, "SpriteMask", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Starts as null, so a first run with an inactive sprite socket assigns null to the mask's
		/// sprite.
		/// </summary>
		public Sprite local_sprite = null;
		[GlyphDataSocket(typeof(Sprite), true, "sprite", null, false, true, false)] public GlyphDataSocket spriteSocket;
		
		////MONO
		////ENGINE		Execute()
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing target throws before local_sprite or the mask can change.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			// Fetched fresh on each Execute, so a socket that now points at another mask redirects
			// the write.
			_refTarget = _refTargetSocket.GetData<SpriteMask>();
			
			// Example: if one run receives sprite A and the next run finds the socket inactive,
			// the mask is set to A again, because local_sprite still holds it.
			if(spriteSocket.isItemActive)
				local_sprite = spriteSocket.GetData<Sprite>();
			
			// Writes straight into the live component, so the change is visible at once to
			// anything else that holds this mask.
			_refTarget.sprite = local_sprite;
			

			
			// Continuation of the execution flow is left entirely to the base class.
			return base.Execute(addl);
		}
		
		////ENGINE		Coroutine
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "sprite\r\n\r\nThe Sprite used to define the mask.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for CharacterInfo.advance, read from the struct value the socket supplies.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/Advance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Advance_Get")]
	public class GlyphCharacterInfoAdvance_Get : GlyphNoOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		/// <summary>
		/// Declared as an int output, though advance_GetData returns object. Readers receive a
		/// boxed int.
		/// </summary>
		[GlyphDataPlug(typeof(int), nameof(advance_GetData), true, "advance", false, false)] public GlyphDataPlug advancePlug;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		////MONO
		////ENGINE		Data return
		public object advance_GetData()
		{
			// Checked before every read, so an unwired target surfaces as an exception at the
			// first pull.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			// GetData<CharacterInfo> yields a struct value. Keeping it in _refTarget holds a copy
			// and cannot change the source.
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			

			
			// Boxed on return. For example, an advance of 7 arrives as an object holding 7, which
			// the reader must unbox as int.
			return _refTarget.advance;
		}
		
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "advance\r\n\r\nThe horizontal distance from the origin of this character to the origin of the next character.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for advance. Because CharacterInfo is a struct, this node edits its own copy and
	/// exposes that copy through the result plug. The value behind the target socket is not
	/// changed.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo), typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/Advance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Advance_Set")]
	public class GlyphCharacterInfoAdvance : GlyphOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Returns the copy written by the most recent Execute. Before any run, it is the default
		/// CharacterInfo with zeroed fields, so Execute must run before readers of this plug see
		/// the new value.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		/// <summary>
		/// Names ResultGetData by a string literal rather than nameof, so renaming the method also
		/// requires changing this string.
		/// </summary>
		[GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// new int() is 0, so the first run with an inactive socket writes advance = 0 into the
		/// copy.
		/// </summary>
		public int local_advance = new int();
		[GlyphDataSocket(typeof(int), true, "advance", nameof(local_advance), false, true, false)] public GlyphDataSocket advanceSocket;
		
		////MONO
		////ENGINE		Execute()
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target must be active before the copy is taken. An exception here leaves
			// _refTarget holding the previous run's copy.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			// Replaces the previous copy, so edits from an earlier run are discarded and each run
			// starts from the socket's current value.
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			
			// An inactive socket keeps local_advance as it is. That value may come from an earlier
			// run rather than the default 0.
			if(advanceSocket.isItemActive)
				local_advance = advanceSocket.GetData<int>();
			
			// Example: the source advance is 10 and the socket supplies 14. The copy now holds 14,
			// ResultGetData returns 14, and the source still holds 10.
			_refTarget.advance = local_advance;
			

			
			// Called after the copy is updated, so any node the base class triggers next can
			// already read the edited struct from the result plug.
			return base.Execute(addl);
		}
		
		////ENGINE		Coroutine
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			// Matches the getter's tooltip for the same property.
			var tooltip = "advance\r\n\r\nThe horizontal distance from the origin of this character to the origin of the next character.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for CharacterInfo.bearing. It works like the advance getter and reads a fresh struct
	/// copy on each pull.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/Bearing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bearing_Get")]
	public class GlyphCharacterInfoBearing_Get : GlyphNoOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		/// <summary>
		/// Output typed as int and served by bearing_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(int), nameof(bearing_GetData), true, "bearing", false, false)] public GlyphDataPlug bearingPlug;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		////MONO
		////ENGINE		Data return
		public object bearing_GetData()
		{
			// Throws per read when the target socket is inactive.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			

			
			// The int bearing is boxed into the returned object.
			return _refTarget.bearing;
		}
		
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "bearing\r\n\r\nThe horizontal distance from the origin of this glyph to the begining of the glyph image.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for bearing. It edits a private CharacterInfo copy and exposes it through result.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo), typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/Bearing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bearing_Set")]
	public class GlyphCharacterInfoBearing : GlyphOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Gives the copy from the latest Execute, or a zeroed CharacterInfo if Execute has not run
		/// yet.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Defaults to 0 and afterwards holds the last socket value, which is reused whenever the
		/// socket is inactive.
		/// </summary>
		public int local_bearing = new int();
		[GlyphDataSocket(typeof(int), true, "bearing", nameof(local_bearing), false, true, false)] public GlyphDataSocket bearingSocket;
		
		////MONO
		////ENGINE		Execute()
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing target throws before local_bearing is read or updated.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			// Each run starts from a new copy of the socket's struct.
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			
			// Example: a run that received 3 leaves local_bearing at 3, so a later run with no
			// active socket writes 3 again.
			if(bearingSocket.isItemActive)
				local_bearing = bearingSocket.GetData<int>();
			
			// Changes only this node's copy. Downstream nodes see it only through the result plug.
			_refTarget.bearing = local_bearing;
			

			
			// Base handling follows the write.
			return base.Execute(addl);
		}
		
		////ENGINE		Coroutine
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "bearing\r\n\r\nThe horizontal distance from the origin of this glyph to the begining of the glyph image.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for CharacterInfo.glyphHeight, with the same read-on-demand flow as the other
	/// getters.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/GlyphHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GlyphHeight_Get")]
	public class GlyphCharacterInfoGlyphHeight_Get : GlyphNoOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		/// <summary>
		/// Int output served by glyphHeight_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(int), nameof(glyphHeight_GetData), true, "glyphHeight", false, false)] public GlyphDataPlug glyphHeightPlug;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		////MONO
		////ENGINE		Data return
		public object glyphHeight_GetData()
		{
			// Fails fast with the socket named in the exception when no target is active.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			

			
			// Boxed int result. A stored height of 12 is returned as an object holding 12.
			return _refTarget.glyphHeight;
		}
		
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "glyphHeight\r\n\r\nThe height of the glyph image.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for glyphHeight. It writes into a private copy and publishes it on result.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo), typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/GlyphHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GlyphHeight_Set")]
	public class GlyphCharacterInfoGlyphHeight : GlyphOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Returns the copy after the last write. Reading it before any Execute gives the default
		/// struct.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Starts at 0, so an unconnected socket on the first run sets glyphHeight to 0.
		/// </summary>
		public int local_glyphHeight = new int();
		[GlyphDataSocket(typeof(int), true, "glyphHeight", nameof(local_glyphHeight), false, true, false)] public GlyphDataSocket glyphHeightSocket;
		
		////MONO
		////ENGINE		Execute()
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Target check comes first, so no partial update happens when it fails.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			// Copy taken fresh each run, discarding the previous run's edit.
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			
			// Only an active socket replaces the stored height.
			if(glyphHeightSocket.isItemActive)
				local_glyphHeight = glyphHeightSocket.GetData<int>();
			
			// Example: the source height is 16 and the socket is inactive with local_glyphHeight
			// at 0. The copy becomes 0 while the source stays 16.
			_refTarget.glyphHeight = local_glyphHeight;
			

			
			// Execution continues through the base class only after the copy is updated.
			return base.Execute(addl);
		}
		
		////ENGINE		Coroutine
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "glyphHeight\r\n\r\nThe height of the glyph image.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for CharacterInfo.glyphWidth, mirroring the glyphHeight getter.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/GlyphWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GlyphWidth_Get")]
	public class GlyphCharacterInfoGlyphWidth_Get : GlyphNoOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		/// <summary>
		/// Int output served by glyphWidth_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(int), nameof(glyphWidth_GetData), true, "glyphWidth", false, false)] public GlyphDataPlug glyphWidthPlug;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		////MONO
		////ENGINE		Data return
		public object glyphWidth_GetData()
		{
			// Per-read target check.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			

			
			// Returns the width boxed as object.
			return _refTarget.glyphWidth;
		}
		
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "glyphWidth\r\n\r\nThe width of the glyph image.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for glyphWidth, writing into a copy exposed through result.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo), typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/GlyphWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GlyphWidth_Set")]
	public class GlyphCharacterInfoGlyphWidth : GlyphOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Result is the copy as of the latest Execute.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Default 0, kept between runs as the fallback value.
		/// </summary>
		public int local_glyphWidth = new int();
		[GlyphDataSocket(typeof(int), true, "glyphWidth", nameof(local_glyphWidth), false, true, false)] public GlyphDataSocket glyphWidthSocket;
		
		////MONO
		////ENGINE		Execute()
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throws before any state changes when the target is inactive.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			
			// An inactive socket falls back to the stored width.
			if(glyphWidthSocket.isItemActive)
				local_glyphWidth = glyphWidthSocket.GetData<int>();
			
			// Only the node's copy changes, so the source struct keeps its width.
			_refTarget.glyphWidth = local_glyphWidth;
			

			
			// Base continues execution after the write.
			return base.Execute(addl);
		}
		
		////ENGINE		Coroutine
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "glyphWidth\r\n\r\nThe width of the glyph image.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for CharacterInfo.index, returned as an int.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/Index", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Index_Get")]
	public class GlyphCharacterInfoIndex_Get : GlyphNoOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		/// <summary>
		/// Int output served by index_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(int), nameof(index_GetData), true, "index", false, false)] public GlyphDataPlug indexPlug;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		////MONO
		////ENGINE		Data return
		public object index_GetData()
		{
			// Per-read target check.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			

			
			// Boxed int of the struct's index field.
			return _refTarget.index;
		}
		
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "index\r\n\r\nUnicode value of the character.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for index. It edits a private copy and shares it on result.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo), typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/Index", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Index_Set")]
	public class GlyphCharacterInfoIndex : GlyphOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Copy from the last Execute. Its index is 0 before the first run.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Default 0, reused whenever indexSocket is inactive.
		/// </summary>
		public int local_index = new int();
		[GlyphDataSocket(typeof(int), true, "index", nameof(local_index), false, true, false)] public GlyphDataSocket indexSocket;
		
		////MONO
		////ENGINE		Execute()
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Target required before the copy is made.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			
			// Example: the socket supplies 65 once and then goes inactive, so later runs keep
			// writing 65.
			if(indexSocket.isItemActive)
				local_index = indexSocket.GetData<int>();
			
			// Writes the chosen index into the copy only.
			_refTarget.index = local_index;
			

			
			// Base handles the next step after the write.
			return base.Execute(addl);
		}
		
		////ENGINE		Coroutine
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "index\r\n\r\nUnicode value of the character.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for CharacterInfo.maxX.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/MaxX", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxX_Get")]
	public class GlyphCharacterInfoMaxX_Get : GlyphNoOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		/// <summary>
		/// Int output served by maxX_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(int), nameof(maxX_GetData), true, "maxX", false, false)] public GlyphDataPlug maxXPlug;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		////MONO
		////ENGINE		Data return
		public object maxX_GetData()
		{
			// Per-read target check.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			

			
			// Boxed int of maxX.
			return _refTarget.maxX;
		}
		
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "maxX\r\n\r\nThe maximum extend of the glyph image in the x-axis.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for maxX, editing a private copy exposed on result.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo), typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/MaxX", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxX_Set")]
	public class GlyphCharacterInfoMaxX : GlyphOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Returns the copy as last written by Execute.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Starts at 0 and afterwards keeps the last maxX received.
		/// </summary>
		public int local_maxX = new int();
		[GlyphDataSocket(typeof(int), true, "maxX", nameof(local_maxX), false, true, false)] public GlyphDataSocket maxXSocket;
		
		////MONO
		////ENGINE		Execute()
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Target check precedes any update.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			
			// Only an active socket changes local_maxX.
			if(maxXSocket.isItemActive)
				local_maxX = maxXSocket.GetData<int>();
			
			// Nothing checks maxX against minX, so any int is written as given.
			_refTarget.maxX = local_maxX;
			

			
			// Base continuation after the write.
			return base.Execute(addl);
		}
		
		////ENGINE		Coroutine
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "maxX\r\n\r\nThe maximum extend of the glyph image in the x-axis.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for CharacterInfo.maxY.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/MaxY", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxY_Get")]
	public class GlyphCharacterInfoMaxY_Get : GlyphNoOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		/// <summary>
		/// Int output served by maxY_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(int), nameof(maxY_GetData), true, "maxY", false, false)] public GlyphDataPlug maxYPlug;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		////MONO
		////ENGINE		Data return
		public object maxY_GetData()
		{
			// Per-read target check.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			

			
			// Boxed int of maxY.
			return _refTarget.maxY;
		}
		
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "maxY\r\n\r\nThe maximum extend of the glyph image in the y-axis.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for maxY, publishing its edited copy on result.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo), typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/MaxY", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxY_Set")]
	public class GlyphCharacterInfoMaxY : GlyphOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Copy from the most recent Execute.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Default 0, kept as the fallback across runs.
		/// </summary>
		public int local_maxY = new int();
		[GlyphDataSocket(typeof(int), true, "maxY", nameof(local_maxY), false, true, false)] public GlyphDataSocket maxYSocket;
		
		////MONO
		////ENGINE		Execute()
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throws when the target is missing, leaving local_maxY untouched.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			
			// An inactive socket reuses the stored maxY.
			if(maxYSocket.isItemActive)
				local_maxY = maxYSocket.GetData<int>();
			
			// No range check against minY is made, so the value is written as given.
			_refTarget.maxY = local_maxY;
			

			
			// Base continuation after the write.
			return base.Execute(addl);
		}
		
		////ENGINE		Coroutine
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "maxY\r\n\r\nThe maximum extend of the glyph image in the y-axis.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for CharacterInfo.minX.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/MinX", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinX_Get")]
	public class GlyphCharacterInfoMinX_Get : GlyphNoOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		/// <summary>
		/// Int output served by minX_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(int), nameof(minX_GetData), true, "minX", false, false)] public GlyphDataPlug minXPlug;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		////MONO
		////ENGINE		Data return
		public object minX_GetData()
		{
			// Per-read target check.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			

			
			// Boxed int of minX.
			return _refTarget.minX;
		}
		
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "minX\r\n\r\nThe minium extend of the glyph image in the x-axis.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for minX, editing a copy that result exposes.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo), typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/MinX", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinX_Set")]
	public class GlyphCharacterInfoMinX : GlyphOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Copy from the last Execute, or the default struct if Execute has not run.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Default 0 and fallback value between runs.
		/// </summary>
		public int local_minX = new int();
		[GlyphDataSocket(typeof(int), true, "minX", nameof(local_minX), false, true, false)] public GlyphDataSocket minXSocket;
		
		////MONO
		////ENGINE		Execute()
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Target check first.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			
			// Example: a socket value of -2 stored once is written again on every later run with
			// an inactive socket.
			if(minXSocket.isItemActive)
				local_minX = minXSocket.GetData<int>();
			
			// Written to the copy only, with no comparison to maxX.
			_refTarget.minX = local_minX;
			

			
			// Base continuation after the write.
			return base.Execute(addl);
		}
		
		////ENGINE		Coroutine
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "minX\r\n\r\nThe minium extend of the glyph image in the x-axis.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for CharacterInfo.minY.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/MinY", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinY_Get")]
	public class GlyphCharacterInfoMinY_Get : GlyphNoOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		/// <summary>
		/// Int output served by minY_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(int), nameof(minY_GetData), true, "minY", false, false)] public GlyphDataPlug minYPlug;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		////MONO
		////ENGINE		Data return
		public object minY_GetData()
		{
			// Per-read target check.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			

			
			// Boxed int of minY.
			return _refTarget.minY;
		}
		
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "minY\r\n\r\nThe minimum extend of the glyph image in the y-axis.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for minY, exposing its edited copy through result.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo), typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/MinY", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinY_Set")]
	public class GlyphCharacterInfoMinY : GlyphOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Copy as of the last Execute.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(CharacterInfo), "ResultGetData", true, "CharacterInfo")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Default 0 and fallback value between runs.
		/// </summary>
		public int local_minY = new int();
		[GlyphDataSocket(typeof(int), true, "minY", nameof(local_minY), false, true, false)] public GlyphDataSocket minYSocket;
		
		////MONO
		////ENGINE		Execute()
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Target check precedes the update.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			
			// Only an active socket replaces local_minY.
			if(minYSocket.isItemActive)
				local_minY = minYSocket.GetData<int>();
			
			// Written into the copy without a check against maxY.
			_refTarget.minY = local_minY;
			

			
			// Base continuation after the write.
			return base.Execute(addl);
		}
		
		////ENGINE		Coroutine
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "minY\r\n\r\nThe minimum extend of the glyph image in the y-axis.\r\n\r\n";
			
			return tooltip;
		}
	}
}
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for CharacterInfo.size, with the same on-demand read as the other getters.
	/// </summary>
	[GlyphSupportsPlug(typeof(CharacterInfo))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("UI/CharacterInfo/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Get")]
	public class GlyphCharacterInfoSize_Get : GlyphNoOp
	{
		////Data OUT
		public CharacterInfo _refTarget;
		/// <summary>
		/// Int output served by size_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(int), nameof(size_GetData), true, "size", false, false)] public GlyphDataPlug sizePlug;
		
		////Data IN
		[GlyphDataSocket(typeof(CharacterInfo), true, "CharacterInfo", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
		
		////MONO
		////ENGINE		Data return
		public object size_GetData()
		{
			// Per-read target check. An inactive target throws on each pull.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			
			// Fresh struct copy for every read.
			_refTarget = _refTargetSocket.GetData<CharacterInfo>();
			

			
			// Returns the size boxed as object, so the reader unboxes it as int.
			return _refTarget.size;
		}
		
		////CUSTOM
		////DEBUG
		////DOCS
		public override string GetTooltip()
		{
			var tooltip = "size\r\n\r\nThe size of the character or 0 if it is the default font size.\r\n\r\n";
			
			return tooltip;
		}
	}
}
