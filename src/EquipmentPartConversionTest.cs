/*
 * Gives a WebAii test class a Pages wrapper that is built from Manager.Current on first access and
 * then reused.
 */
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.TestTemplates;

namespace Lanletra.Ca.UITest
{
	public class EquipmentPartConversionTest : BaseWebAiiTest
	{
		private Pages _pages = null;

		public Pages Pages
		{
			get
			{
				if (_pages == null)
				{
					_pages = new Pages(Manager.Current);
				}

				return _pages;
			}
		}
	}
}
