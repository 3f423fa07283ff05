using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// A flow node that calls ActivateInputField on the InputField wired into its target socket,
	/// then returns whatever the GlyphOp base Execute returns. The addl argument is not used here
	/// and is passed on to the base as it was received.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphNodeAttribute(
		"UI/InputField/ActivateInputField",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "ActivateInputField ()")]
	public class GlyphInputFieldActivateInputField : GlyphOp
	{
	    /// <summary>
	    /// Holds the InputField fetched during the most recent Execute. It is overwritten on every
	    /// run and stays null until a run gets past the socket check, so it does not keep a value
	    /// between runs that anything could rely on.
	    /// </summary>
	    public UnityEngine.UI.InputField _refTarget = null;
		/// <summary>
		/// Execute takes its InputField only from this socket. If the socket has no active item,
		/// the node throws instead of acting.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		/// <summary>
		/// The order of steps matters. The target check throws before ActivateInputField or
		/// base.Execute run, so a node with no InputField neither touches the UI nor returns
		/// execution plugs from the base.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				// The failing socket is passed to the exception, which points at the input that
				// was missing rather than at the node as a whole.
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// The InputField is fetched again on every run instead of being reused from
			// _refTarget, so rewiring the socket takes effect on the next Execute.
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			_refTarget.ActivateInputField();
			return base.Execute(addl);
		}
		
		/// <summary>
		/// Builds the hover text from a signature line and a one-line description, each followed by
		/// a CRLF pair, so the returned string ends with a blank line.
		/// </summary>
		public override string GetTooltip()
		{
			string tooltipText = "Void InputField.ActivateInputField()"
            	+ "\r\n\r\n"
            	+ "Function to activate the InputField to begin processing Events."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A data-only node derived from GlyphNoOp with no Execute override. It exposes
	/// asteriskCharPlug, whose attribute gives asteriskChar_GetData as a string naming the method
	/// that supplies the value. It shares its menu path with the setter node below, and only
	/// functionSignature tells the two apart.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphSupportsSocket(typeof(char))]
	[GlyphNodeAttribute(
		"UI/InputField/AsteriskChar",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "AsteriskChar_Get")]
	public class GlyphInputFieldAsteriskChar_Get : GlyphNoOp
	{
	    /// <summary>
	    /// Set by asteriskChar_GetData on each read; it is a record of the last InputField read,
	    /// not an input.
	    /// </summary>
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	    // fields:
	    [GlyphDataPlug(typeof(char), "asteriskChar_GetData", true, "asteriskChar", false, false)]
	    public GlyphDataPlug asteriskCharPlug;
		
		
	    // get methods:
		public object asteriskChar_GetData()
		{
			// The same guard as the flow nodes: a read with no active target throws, so a graph
			// pulling this value without a connected InputField fails at the moment of the read.
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// The property is read live from the target on each call, so the result reflects the
			// InputField at the moment of the read. The char is boxed into object on return.
			return _refTarget.asteriskChar;
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "asteriskChar"
            	+ "\r\n\r\n"
            	+ "The character used for password fields."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A setter node. On execution it writes a char to the target's asteriskChar, taking it from
	/// asteriskCharSocket when that socket is active and from local_asteriskChar otherwise.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField), typeof(char))]
	[GlyphNodeAttribute(
		"UI/InputField/AsteriskChar",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "AsteriskChar_Set")]
	public class GlyphInputFieldAsteriskChar : GlyphOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// fields:
		public char local_asteriskChar = default(char);
		/// <summary>
		/// local_asteriskChar, above, is both the fallback value and a memory of the last input,
		/// because Execute overwrites it whenever this socket is active. The fourth attribute
		/// argument is that field's name as a string, so the two must be renamed together.
		/// </summary>
		[GlyphDataSocket(typeof(char), true, "asteriskChar", "local_asteriskChar", false, true, false)]
		public GlyphDataSocket asteriskCharSocket;
		
		
	    // set methods:
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target is checked before the value socket. A missing InputField therefore throws
			// even when a value is wired, and local_asteriskChar is left unchanged in that case.
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// When the value socket is inactive, the previous local value is reused. For example,
			// a run with '#' on the socket stores '#', and a later run with the socket inactive
			// writes '#' again. With no earlier value, default(char), U+0000, is written.
			if (asteriskCharSocket.isItemActive == true)
			{
				local_asteriskChar = asteriskCharSocket.GetData<char>();
			}
			// The InputField is changed only after both the target and the value are settled, so a
			// throw above leaves its asteriskChar as it was.
			_refTarget.asteriskChar = local_asteriskChar;
			return base.Execute(addl);
		}
		
		/// <summary>
		/// This text is duplicated in the getter node's tooltip, so an edit to one should be copied
		/// to the other.
		/// </summary>
		public override string GetTooltip()
		{
			string tooltipText = "asteriskChar"
            	+ "\r\n\r\n"
            	+ "The character used for password fields."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A data node reporting the target's caretBlinkRate as a float through caretBlinkRatePlug.
	/// Like the other getters here, it reads through the target socket and throws when that socket
	/// is inactive.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute(
		"UI/InputField/CaretBlinkRate",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CaretBlinkRate_Get")]
	public class GlyphInputFieldCaretBlinkRate_Get : GlyphNoOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	    // fields:
	    [GlyphDataPlug(typeof(float), "caretBlinkRate_GetData", true, "caretBlinkRate", false, false)]
	    public GlyphDataPlug caretBlinkRatePlug;
		
		
	    // get methods:
		public object caretBlinkRate_GetData()
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// No range check is applied. Whatever the InputField reports is returned, boxed as a
			// float.
			return _refTarget.caretBlinkRate;
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "caretBlinkRate"
            	+ "\r\n\r\n"
            	+ "The blinking rate of the input caret, defined as the number of times the blink cycle occurs per second."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A setter node for caretBlinkRate, following the same socket-or-local pattern as the
	/// asteriskChar setter.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField), typeof(float))]
	[GlyphNodeAttribute(
		"UI/InputField/CaretBlinkRate",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CaretBlinkRate_Set")]
	public class GlyphInputFieldCaretBlinkRate : GlyphOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// fields:
		public float local_caretBlinkRate = default(float);
		[GlyphDataSocket(typeof(float), true, "caretBlinkRate", "local_caretBlinkRate", false, true, false)]
		public GlyphDataSocket caretBlinkRateSocket;
		
		
	    // set methods:
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// If this socket is inactive on the first run, local_caretBlinkRate is still 0f, and
			// 0f is written. Once a run has read, say, 0.85 from the socket, later runs without it
			// keep writing 0.85.
			if (caretBlinkRateSocket.isItemActive == true)
			{
				local_caretBlinkRate = caretBlinkRateSocket.GetData<float>();
			}
			// The float is passed through untouched. This node applies no clamp, so any limits are
			// those of the InputField property itself.
			_refTarget.caretBlinkRate = local_caretBlinkRate;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "caretBlinkRate"
            	+ "\r\n\r\n"
            	+ "The blinking rate of the input caret, defined as the number of times the blink cycle occurs per second."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A data node reporting caretColor. According to its tooltip, this colour only matters while
	/// customCaretColor is set, and separate nodes further down read and write that flag.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphSupportsSocket(typeof(UnityEngine.Color))]
	[GlyphNodeAttribute(
		"UI/InputField/CaretColor",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CaretColor_Get")]
	public class GlyphInputFieldCaretColor_Get : GlyphNoOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	    // fields:
	    [GlyphDataPlug(typeof(UnityEngine.Color), "caretColor_GetData", true, "caretColor", false, false)]
	    public GlyphDataPlug caretColorPlug;
		
		
	    // get methods:
		public object caretColor_GetData()
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// Color is a struct, so the returned object is a boxed snapshot; later changes to the
			// caret colour do not show through a value already read.
			return _refTarget.caretColor;
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "caretColor"
            	+ "\r\n\r\n"
            	+ "The custom caret color used if customCaretColor is set."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A setter node for caretColor. Writing the colour alone does not make the InputField use it;
	/// the CustomCaretColor setter node controls that flag.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField), typeof(UnityEngine.Color))]
	[GlyphNodeAttribute(
		"UI/InputField/CaretColor",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CaretColor_Set")]
	public class GlyphInputFieldCaretColor : GlyphOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// fields:
		public UnityEngine.Color local_caretColor = default(UnityEngine.Color);
		[GlyphDataSocket(typeof(UnityEngine.Color), true, "caretColor", "local_caretColor", false, true, false)]
		public GlyphDataSocket caretColorSocket;
		
		
	    // set methods:
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// default(Color) has all four components at zero. A first run with this socket
			// inactive therefore writes a fully transparent black caret colour.
			if (caretColorSocket.isItemActive == true)
			{
				local_caretColor = caretColorSocket.GetData<UnityEngine.Color>();
			}
			_refTarget.caretColor = local_caretColor;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "caretColor"
            	+ "\r\n\r\n"
            	+ "The custom caret color used if customCaretColor is set."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A data node reporting caretPosition as an int. The tooltip notes that it is also the
	/// selection tail, so the value read is one end of any current selection.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute(
		"UI/InputField/CaretPosition",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CaretPosition_Get")]
	public class GlyphInputFieldCaretPosition_Get : GlyphNoOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	    // fields:
	    [GlyphDataPlug(typeof(int), "caretPosition_GetData", true, "caretPosition", false, false)]
	    public GlyphDataPlug caretPositionPlug;
		
		
	    // get methods:
		public object caretPosition_GetData()
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// The position is read at the time of the pull. A value taken before the user types or
			// moves the caret will be stale by the time it is used downstream.
			return _refTarget.caretPosition;
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "caretPosition"
            	+ "\r\n\r\n"
            	+ "Current InputField caret position (also selection tail)."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A setter node that moves the target's caret using the same socket-or-local pattern. This
	/// node does not check the index against the text length.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField), typeof(int))]
	[GlyphNodeAttribute(
		"UI/InputField/CaretPosition",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CaretPosition_Set")]
	public class GlyphInputFieldCaretPosition : GlyphOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// fields:
		public int local_caretPosition = default(int);
		[GlyphDataSocket(typeof(int), true, "caretPosition", "local_caretPosition", false, true, false)]
		public GlyphDataSocket caretPositionSocket;
		
		
	    // set methods:
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// With the socket inactive and no earlier value, 0 is written, placing the caret at
			// index 0. A value read once, for example 5, keeps being written on later runs until
			// the socket supplies another.
			if (caretPositionSocket.isItemActive == true)
			{
				local_caretPosition = caretPositionSocket.GetData<int>();
			}
			_refTarget.caretPosition = local_caretPosition;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "caretPosition"
            	+ "\r\n\r\n"
            	+ "Current InputField caret position (also selection tail)."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A data node reporting caretWidth as an int. According to the tooltip, the unit is pixels.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute(
		"UI/InputField/CaretWidth",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CaretWidth_Get")]
	public class GlyphInputFieldCaretWidth_Get : GlyphNoOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	    // fields:
	    [GlyphDataPlug(typeof(int), "caretWidth_GetData", true, "caretWidth", false, false)]
	    public GlyphDataPlug caretWidthPlug;
		
		
	    // get methods:
		public object caretWidth_GetData()
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// The int is boxed on return. A caller expecting a float has to convert it rather than
			// cast the object directly.
			return _refTarget.caretWidth;
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "caretWidth"
            	+ "\r\n\r\n"
            	+ "The width of the caret in pixels."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A setter node for caretWidth.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField), typeof(int))]
	[GlyphNodeAttribute(
		"UI/InputField/CaretWidth",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CaretWidth_Set")]
	public class GlyphInputFieldCaretWidth : GlyphOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// fields:
		public int local_caretWidth = default(int);
		[GlyphDataSocket(typeof(int), true, "caretWidth", "local_caretWidth", false, true, false)]
		public GlyphDataSocket caretWidthSocket;
		
		
	    // set methods:
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// If this socket has never been active, local_caretWidth is 0 and a width of 0 pixels
			// is written. A width read earlier, such as 2, is written again on runs where the
			// socket is inactive.
			if (caretWidthSocket.isItemActive == true)
			{
				local_caretWidth = caretWidthSocket.GetData<int>();
			}
			_refTarget.caretWidth = local_caretWidth;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "caretWidth"
            	+ "\r\n\r\n"
            	+ "The width of the caret in pixels."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A data node reporting characterLimit. The tooltip states that 0 means the field has no
	/// limit, so a reader of 0 should not treat it as "no characters allowed".
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute(
		"UI/InputField/CharacterLimit",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CharacterLimit_Get")]
	public class GlyphInputFieldCharacterLimit_Get : GlyphNoOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	    // fields:
	    [GlyphDataPlug(typeof(int), "characterLimit_GetData", true, "characterLimit", false, false)]
	    public GlyphDataPlug characterLimitPlug;
		
		
	    // get methods:
		public object characterLimit_GetData()
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			return _refTarget.characterLimit;
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "characterLimit"
            	+ "\r\n\r\n"
            	+ "How many characters the input field is limited to. 0 = infinite."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A setter node for characterLimit.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField), typeof(int))]
	[GlyphNodeAttribute(
		"UI/InputField/CharacterLimit",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CharacterLimit_Set")]
	public class GlyphInputFieldCharacterLimit : GlyphOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// fields:
		public int local_characterLimit = default(int);
		[GlyphDataSocket(typeof(int), true, "characterLimit", "local_characterLimit", false, true, false)]
		public GlyphDataSocket characterLimitSocket;
		
		
	    // set methods:
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// On a first run with this socket inactive, local_characterLimit is still 0. Writing
			// it sets the value the tooltip describes as unlimited, rather than keeping whatever
			// limit the InputField had.
			if (characterLimitSocket.isItemActive == true)
			{
				local_characterLimit = characterLimitSocket.GetData<int>();
			}
			// The limit is written with no check against the current text. A later value such as
			// 10 is simply handed to the InputField property.
			_refTarget.characterLimit = local_characterLimit;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "characterLimit"
            	+ "\r\n\r\n"
            	+ "How many characters the input field is limited to. 0 = infinite."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A data node reporting characterValidation as the nested InputField.CharacterValidation enum.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphSupportsSocket(typeof(UnityEngine.UI.InputField.CharacterValidation))]
	[GlyphNodeAttribute(
		"UI/InputField/CharacterValidation",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CharacterValidation_Get")]
	public class GlyphInputFieldCharacterValidation_Get : GlyphNoOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	    // fields:
	    [GlyphDataPlug(typeof(UnityEngine.UI.InputField.CharacterValidation), "characterValidation_GetData", true, "characterValidation", false, false)]
	    public GlyphDataPlug characterValidationPlug;
		
		
	    // get methods:
		public object characterValidation_GetData()
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// The enum is returned boxed as its own type, and the plug attribute above declares
			// that same type.
			return _refTarget.characterValidation;
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "characterValidation"
            	+ "\r\n\r\n"
            	+ "The type of validation to perform on a character."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A setter node for characterValidation.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField), typeof(UnityEngine.UI.InputField.CharacterValidation))]
	[GlyphNodeAttribute(
		"UI/InputField/CharacterValidation",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CharacterValidation_Set")]
	public class GlyphInputFieldCharacterValidation : GlyphOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// fields:
		public UnityEngine.UI.InputField.CharacterValidation local_characterValidation = default(UnityEngine.UI.InputField.CharacterValidation);
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField.CharacterValidation), true, "characterValidation", "local_characterValidation", false, true, false)]
		public GlyphDataSocket characterValidationSocket;
		
		
	    // set methods:
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// The default of this enum is the member whose value is 0. That is what a first run
			// with this socket inactive writes.
			if (characterValidationSocket.isItemActive == true)
			{
				local_characterValidation = characterValidationSocket.GetData<UnityEngine.UI.InputField.CharacterValidation>();
			}
			// Each setter node writes only its own property. Running this node alongside the
			// ContentType setter leaves their relative order to the graph's execution flow.
			_refTarget.characterValidation = local_characterValidation;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "characterValidation"
            	+ "\r\n\r\n"
            	+ "The type of validation to perform on a character."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A data node reporting contentType as the nested InputField.ContentType enum, boxed on return
	/// like the other getters.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphSupportsSocket(typeof(UnityEngine.UI.InputField.ContentType))]
	[GlyphNodeAttribute(
		"UI/InputField/ContentType",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "ContentType_Get")]
	public class GlyphInputFieldContentType_Get : GlyphNoOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	    // fields:
	    [GlyphDataPlug(typeof(UnityEngine.UI.InputField.ContentType), "contentType_GetData", true, "contentType", false, false)]
	    public GlyphDataPlug contentTypePlug;
		
		
	    // get methods:
		public object contentType_GetData()
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			return _refTarget.contentType;
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "contentType"
            	+ "\r\n\r\n"
            	+ "Specifies the type of the input text content."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A setter node for contentType.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField), typeof(UnityEngine.UI.InputField.ContentType))]
	[GlyphNodeAttribute(
		"UI/InputField/ContentType",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "ContentType_Set")]
	public class GlyphInputFieldContentType : GlyphOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// fields:
		public UnityEngine.UI.InputField.ContentType local_contentType = default(UnityEngine.UI.InputField.ContentType);
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField.ContentType), true, "contentType", "local_contentType", false, true, false)]
		public GlyphDataSocket contentTypeSocket;
		
		
	    // set methods:
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// As with the validation setter, an inactive socket on the first run leaves
			// local_contentType at the enum's zero member, and that member is written.
			if (contentTypeSocket.isItemActive == true)
			{
				local_contentType = contentTypeSocket.GetData<UnityEngine.UI.InputField.ContentType>();
			}
			_refTarget.contentType = local_contentType;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "contentType"
            	+ "\r\n\r\n"
            	+ "Specifies the type of the input text content."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A data node reporting customCaretColor as a bool. This is the flag that decides whether the
	/// value from the CaretColor nodes is used.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNodeAttribute(
		"UI/InputField/CustomCaretColor",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CustomCaretColor_Get")]
	public class GlyphInputFieldCustomCaretColor_Get : GlyphNoOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	    // fields:
	    [GlyphDataPlug(typeof(bool), "customCaretColor_GetData", true, "customCaretColor", false, false)]
	    public GlyphDataPlug customCaretColorPlug;
		
		
	    // get methods:
		public object customCaretColor_GetData()
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			return _refTarget.customCaretColor;
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "customCaretColor"
            	+ "\r\n\r\n"
            	+ "Should a custom caret color be used or should the textComponent.color be used."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A setter node for customCaretColor.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField), typeof(bool))]
	[GlyphNodeAttribute(
		"UI/InputField/CustomCaretColor",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "CustomCaretColor_Set")]
	public class GlyphInputFieldCustomCaretColor : GlyphOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// fields:
		public bool local_customCaretColor = default(bool);
		[GlyphDataSocket(typeof(bool), true, "customCaretColor", "local_customCaretColor", false, true, false)]
		public GlyphDataSocket customCaretColorSocket;
		
		
	    // set methods:
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// default(bool) is false. A first run with this socket inactive therefore turns the
			// custom caret colour off, which according to the tooltip falls back to
			// textComponent.color.
			if (customCaretColorSocket.isItemActive == true)
			{
				local_customCaretColor = customCaretColorSocket.GetData<bool>();
			}
			_refTarget.customCaretColor = local_customCaretColor;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "customCaretColor"
            	+ "\r\n\r\n"
            	+ "Should a custom caret color be used or should the textComponent.color be used."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A flow node that calls DeactivateInputField on the target and then continues through the
	/// base Execute. Its guard and order are the same as the ActivateInputField node.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphNodeAttribute(
		"UI/InputField/DeactivateInputField",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "DeactivateInputField ()")]
	public class GlyphInputFieldDeactivateInputField : GlyphOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// According to the tooltip, this call may send OnSubmit. Any listeners on the
			// InputField can therefore run inside this Execute, before base.Execute is reached.
			_refTarget.DeactivateInputField();
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "Void InputField.DeactivateInputField()"
            	+ "\r\n\r\n"
            	+ "Function to deactivate the InputField to stop the processing of Events and send OnSubmit if not canceled."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A flow node that calls ForceLabelUpdate on the target, so that caret position and visible
	/// text are recalculated at once instead of at the InputField's next update.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphNodeAttribute(
		"UI/InputField/ForceLabelUpdate",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "ForceLabelUpdate ()")]
	public class GlyphInputFieldForceLabelUpdate : GlyphOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// This is useful after setter nodes such as CaretPosition have changed the field. The
			// recalculation happens before base.Execute, so downstream nodes see the updated
			// label.
			_refTarget.ForceLabelUpdate();
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			string tooltipText = "Void InputField.ForceLabelUpdate()"
            	+ "\r\n\r\n"
            	+ "Force the label to update immediatly. This will recalculate the positioning of the caret and the visible text."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
	
	/// <summary>
	/// A flow node that calls GraphicUpdateComplete on the target, with the same socket guard and
	/// the same hand-off to the base Execute as the other flow nodes.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.UI.InputField))]
	[GlyphNodeAttribute(
		"UI/InputField/GraphicUpdateComplete",
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "GraphicUpdateComplete ()")]
	public class GlyphInputFieldGraphicUpdateComplete : GlyphOp
	{
	    public UnityEngine.UI.InputField _refTarget = null;
		[GlyphDataSocket(typeof(UnityEngine.UI.InputField), true, "InputField", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) 
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// The call is made directly on the InputField with no arguments. If the target socket
			// is inactive, the throw above prevents it.
			_refTarget.GraphicUpdateComplete();
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			// The description refers to ICanvasElement.GraphicUpdateComplete, which InputField
			// implements, instead of describing the call itself.
			string tooltipText = "Void InputField.GraphicUpdateComplete()"
            	+ "\r\n\r\n"
            	+ "See ICanvasElement.GraphicUpdateComplete."
            	+ "\r\n\r\n";

			return tooltipText;
		}
	}
}
