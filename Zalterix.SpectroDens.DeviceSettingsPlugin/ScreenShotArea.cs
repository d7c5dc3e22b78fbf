/*
 * Maps mouse positions to string keys of rectangular screenshot buttons: callers add
 * ScreenShotButtonItem objects through List, and GetButtonKey asks each in turn whether the point
 * falls inside.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Zalterix.SpectroDens.DeviceSettingsPlugin
{
	internal class ScreenShotButtonManager
	{
		#region CONSTRUCTOR/DESTRUCTOR
        public ScreenShotButtonManager() {}
		#endregion CONSTRUCTOR/DESTRUCTOR

		/// <summary>
		/// The first match in list order wins, so overlapping buttons resolve to the earlier one;
		/// with no match the key is empty and the result false.
		/// </summary>
		public bool GetButtonKey(MouseEventArgs e, out string buttonKey)
		{
			buttonKey = "";
			foreach (ScreenShotButtonItem B in buttonList)
			{
				if (B.MouseInButton(e))
				{
					buttonKey = B.ButtonKey;
					return true;
				}
			}
			return false;
		}

		#region PRIVATE MEMBERS
        /// <summary>
        /// Untyped list: any entry that is not a ScreenShotButtonItem throws when the loop casts
        /// it.
        /// </summary>
        private ArrayList buttonList = new ArrayList();
		private Cursor inButtonCursor = Cursors.Hand;
		#endregion PRIVATE MEMBERS

		#region PROPERTIES
		public ArrayList List { get { return buttonList; } }
		#endregion PROPERTIES
	}

	public class ScreenShotButtonItem
	{
		#region CONSTRUCTOR/DESTRUCTOR
		public ScreenShotButtonItem(Rectangle r, string buttonKey)
		{
			m_ButtonKey = buttonKey;
			m_Rect = r;
		}
		#endregion CONSTRUCTOR/DESTRUCTOR

		#region PUBLIC METHODS
		public bool MouseInButton(MouseEventArgs e)
		{
			if (m_Rect.IsEmpty) return false;
			// Both edges count as inside: a button at X 10 with width 20 accepts X from 10 to 30.
			return ((e.X >= m_Rect.X) && (e.X <= m_Rect.X + m_Rect.Width) && (e.Y >= m_Rect.Y) && (e.Y <= m_Rect.Y + m_Rect.Height));
		}
		#endregion PUBLIC METHODS

		#region PRIVATE MEMBERS
        private Rectangle m_Rect = new Rectangle();
		private string m_ButtonKey = "";
		#endregion PRIVATE MEMBERS

		#region PROPERTIES
		public Rectangle Boundary { get { return m_Rect; }  set { m_Rect = value; }}
		public string ButtonKey { get { return m_ButtonKey; }  set { m_ButtonKey = value; } }
		#endregion PROPERTIES
	}
}
