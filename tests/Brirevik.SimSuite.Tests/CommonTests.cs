/*
 * Checks NavCalc bearings, distances and glide-slope height, Region containment, and FlightPlan's
 * reading of equipment and plan types. The assembly attribute keeps tests in different classes
 * from running at the same time.
 */
using System.Collections.Generic;
using Brirevik.SimSuite.Common;
using Xunit;

// The config and the video map manager are process-wide singletons.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brirevik.SimSuite.Tests
{
    public class NavCalcTests
    {
        /// <summary>
        /// The second point lies east, north, west, south or north-east of the origin, giving true
        /// bearings 90, 0, 270, 180 and 45; each expected value adds the final argument, 10.
        /// </summary>
        [Theory]
        [InlineData(1, 0, 100)]
        [InlineData(0, 1, 10)]
        [InlineData(-1, 0, 280)]
        [InlineData(0, -1, 190)]
        [InlineData(1, 1, 55)]
        public void BearingBetweenAddsMagVarInEveryDirection(double x2, double y2, double expected)
        {
            Assert.Equal(expected, NavCalc.BearingBetween(0, 0, x2, y2, 1, 10), 6);
        }

        [Fact]
        public void GreatCircleDistanceIsInNauticalMiles()
        {
            // A quarter of the equator is 90 degrees of arc, at 60 nm per degree.
            Assert.Equal(5400, new WorldPoint(0, 0).GreatCircleDistanceTo(new WorldPoint(90, 0)), 6);
            // Across the pole: 60 degrees of arc, where the flat lon difference is 180.
            Assert.Equal(3600, new WorldPoint(0, 60).GreatCircleDistanceTo(new WorldPoint(180, 60)), 6);
        }

        [Fact]
        public void ScalingFactorShortensLongitudeDistances()
        {
            double factor = NavCalc.LongitudeScalingFactor(60);
            Assert.Equal(0.5, factor, 6);
            // Two minutes of longitude at 60N are one nautical mile: about 318 ft on a 3 degree slope.
            double height = NavCalc.GlideSlopeHeight(new WorldPoint(2d / 60, 60), new WorldPoint(0, 60), 3, factor);
            // 318.4 is one nautical mile, about 6076 ft, times the tangent of 3 degrees.
            Assert.Equal(318.4, height, 1);
        }
    }

    public class RegionTests
    {
        [Fact]
        public void ContainsUsesBoundsAndPolygon()
        {
            Region region = new Region();
            region.Points = new List<WorldPoint> { new WorldPoint(0, 0), new WorldPoint(10, 0), new WorldPoint(0, 10) };
            region.CalculateBounds();

            // The triangle has x + y <= 10 and is symmetric in its two axes, so the argument order
            // of Contains does not matter. (8, 8) is inside the bounds but outside the triangle,
            // and (20, 5) is outside the bounds.
            Assert.True(region.Contains(2, 2));
            Assert.False(region.Contains(8, 8));
            Assert.False(region.Contains(20, 5));
        }
    }

    public class FlightPlanTests
    {
        [Theory]
        [InlineData("H/B744/F", "B744")]
        [InlineData("B744/F", "B744")]
        [InlineData("B744", "B744")]
        public void AircraftTypeFollowsEquipment(string equipment, string expected)
        {
            FlightPlan plan = new FlightPlan();
            plan.Equipment = equipment;
            Assert.Equal(expected, plan.AircraftType);
        }

        /// <summary>
        /// A single letter in lower case, a full name, and an unknown text that gives None.
        /// </summary>
        [Theory]
        [InlineData("i", FlightPlanType.IFR)]
        [InlineData("SVFR", FlightPlanType.SVFR)]
        [InlineData("X", FlightPlanType.None)]
        public void FromStringReadsLettersAndNames(string text, FlightPlanType expected)
        {
            Assert.Equal(expected, FlightPlanType.None.FromString(text));
        }
    }
}
