/*
 * Uses reflection to check that every Bitmap property of the resources class returns a value.
 */
using System.Drawing;
using System.Reflection;
using HP_PRFG.Properties;
using Xunit;

public class ResourcesTests
{
	[Fact]
	public void EveryBitmapLoads()
	{
		PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
		int bitmaps = 0;
		foreach (PropertyInfo property in properties)
		{
			if (property.PropertyType != typeof(Bitmap)) continue;
			Assert.NotNull(property.GetValue(null));
			bitmaps++;
		}
		// The count is fixed, so adding or removing a bitmap resource fails this test.
		Assert.Equal(16, bitmaps);
	}
}
