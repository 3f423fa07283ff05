/*
 * Turns a UI Toggle's value-changed event into a single execution pulse in the graph. OnInitialize
 * picks the Toggle and subscribes a listener that raises the onToggle flag. Each later call to
 * Execute checks that flag: if it is set, Execute clears it and passes through to the base
 * Execute; otherwise it returns null. OnInitialize must run before any change can be seen.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphEvent("Update", "UI Events/Toggle/On Value Changed", 180, 72, 0, 10, 0, 52, 1, false, false, true)]
	public class GlyphEventToggleOnValueChanged : GlyphEventSocketed
	{
		/// <summary>
		/// Set by the listener and consumed by Execute. It is a flag, not a counter, so several
		/// changes between two Execute calls produce one pulse.
		/// </summary>
		public bool onToggle = false;
		public float value = 0;
		public Toggle toggle = null;

		[GlyphDataSocket(typeof(Component), false, null, null, false, true, false)]
		public GlyphDataSocket sliderSocket;

		public void OnSlide()
		{
			onToggle = true;
		}

		public override void OnInitialize()
		{
			if(sliderSocket.isItemActive)
			{
				Component component = sliderSocket.GetData<Component>();

				if(component != null)
				{
					// The type must match exactly, so a component that derives from Toggle is not
					// taken from the socket.
					if(component.GetType() == typeof(Toggle))
					{
						toggle = component as Toggle;
					}	
				}	
			}

			// This also covers a Toggle assigned to the public field directly when the socket gave
			// none.
			if(toggle != null)
			{
				// The new value passed to the listener is ignored; only the fact that it changed
				// is recorded.
				toggle.onValueChanged.AddListener((answer) => { OnSlide(); });			
			}	

			base.OnInitialize();										
		}

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(onToggle)
			{
				// Cleared before passing on, so the next Execute returns null unless another
				// change arrives.
				onToggle = false;

				return base.Execute(addl);
			}

			return null;
		}

		#region Documentation
		public override string GetDocumentationURL()
		{
			return "http://glyph-docs.example/docs/glyph-compendium/";
		}

		public override string GetTooltip()
        {
            return "//UnityEvent that is triggered when the toggle is changed\r\n\r\nusing UnityEngine;\r\nusing UnityEngine.UI;\r\nusing System.Collections;\r\n\r\npublic class ClickExample : MonoBehaviour\r\n{\r\n    public Toggle yourToggle;\r\n\r\n    void Start()\r\n    {\r\n        Toggle t = yourToggle.GetComponent<Toggle>();\r\n        t.OnValueChanged.AddListener(TaskOnClick);\r\n    }\r\n\r\n    void TaskOnClick()\r\n    {\r\n        Debug.Log(\"You have clicked the toggle!\");\r\n    }\r\n    }";
        }
        #endregion
	}
}
