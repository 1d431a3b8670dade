/*
 * Checks Coord distances, cell equality and the on-the-way test, and a few Portrait image indices.
 */
using Xunit;

public class CoordPortraitTests
{
	[Fact]
	public void DistancesAreManhattanAndEuclidean()
	{
		var coord = new Coord(2, 5);
		// Manhattan: |2 − 5| + |5 − 1| = 7. Euclidean: √(3² + 4²) = 5.
		Assert.Equal(7, coord.GetDistance(new Coord(5, 1)));
		Assert.Equal(100000, coord.GetDistance(null));
		Assert.Equal(5f, coord.GetDistanceEuclidean(5, 1), 4);
	}

	[Fact]
	public void EqualsComparesTheCell()
	{
		var coord = new Coord(2, 5);
		Assert.True(coord.Equals(2, 5));
		Assert.False(coord.Equals(5, 2));
		Assert.True(coord.Equals(new Coord(2, 5)));
		Assert.False(coord.Equals(new Coord(2, 6)));
		Assert.Equal(new Coord(2, 5).GetHashCode(), coord.GetHashCode());
	}

	[Fact]
	public void IsOnTheWayBetweenNeedsBothEndsCloserThanTheirDistance()
	{
		var start = new Coord(0, 0);
		var end = new Coord(4, 4);
		// The ends are 8 apart. (2, 2) is 4 from each end, (0, 9) is 9 from each end, and start is
		// 8 from end, so only (2, 2) is strictly closer to both.
		Assert.True(new Coord(2, 2).IsOnTheWayBetween(start, end));
		Assert.False(new Coord(0, 9).IsOnTheWayBetween(start, end));
		Assert.False(start.IsOnTheWayBetween(start, end));
	}

	[Fact]
	public void GetImageIndexMapsClassIds()
	{
		Assert.Equal(24, Portrait.GetImageIndex(Portrait.CLASS_HERO_GREGORY));
		Assert.Equal(0, Portrait.GetImageIndex(Portrait.CLASS_KNIGHT));
		Assert.Equal(61, Portrait.GetImageIndex(Portrait.CLASS_CIVILIAN_DAMIOS));
		Assert.Equal(31, Portrait.GetImageIndex(Portrait.CLASS_HERO_CONSTANTIN));
		Assert.Equal(63, Portrait.GetImageIndex(200));
	}
}
