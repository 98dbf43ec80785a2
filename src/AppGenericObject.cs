/*
 * Holds four independent untyped object slots that callers can read and replace freely, with no
 * type checks and no link between the slots.
 */
using System;
using Xceed.Wpf.Toolkit;

namespace AppObjectsAndFunctions
{
	public class AppGenericObject
	{
		private Object _genericObject1;
		private Object _genericObject2;
		private Object _genericObject3;
		private Object _genericObject4;

		/// <summary>
		/// All four slots start null, so reading a slot before it has been set returns null and the
		/// caller must check for that before casting.
		/// </summary>
		public AppGenericObject()
		{
			_genericObject1 = null;
			_genericObject2 = null;
			_genericObject3 = null;
			_genericObject4 = null;
		}

		public Object GenericObject1
		{
			get { return _genericObject1; }
			set { _genericObject1 = value; }
		}

		public Object GenericObject2
		{
			get { return _genericObject2; }
			set { _genericObject2 = value; }
		}

		public Object GenericObject3
		{
			get { return _genericObject3; }
			set { _genericObject3 = value; }
		}

		public Object GenericObject4
		{
			get { return _genericObject4; }
			set { _genericObject4 = value; }
		}
	}
}
