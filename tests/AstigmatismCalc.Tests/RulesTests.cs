/*
 * Checks the rules beneath the calculator without a window: the conversion from spectacle to
 * contact lens in SpectacleRxControl, axis rounding in Calculations, and loading and searching the
 * lens and stock data from their schema and data resources.
 */
using JalteLio.AstigmatismCalc.Controls;
using JalteLio.AstigmatismCalc.Properties;
using JalteLio.Common.Classes;
using JalteLio.Common.DataLayer;
using Xunit;

namespace JalteLio.AstigmatismCalc.Tests
{
    /// <summary>
    /// The conversion, axis and stock rules that the calculator's jobs rest on.
    /// </summary>
    public class RulesTests
    {
        private static SpectacleRxControl Rx(double sphere, double cylinder, int axis, int bvd)
        {
            // The controls are built without being shown, and the right eye is used throughout.
            return new SpectacleRxControl { Eye = Statics.Eyes.Right, SpectacleSphere = sphere, SpectacleCylinder = cylinder, SpectacleAxis = axis, BVD = bvd };
        }

        [Theory]
        [InlineData(-5.00, -0.75, 180, 12, -4.75, -0.75, 180)] // vertex: -5 / (1 + 0.06) = -4.72
        [InlineData(1.00, 1.00, 90, 12, 2.00, -1.25, 180)]     // plus cylinder: +2.00 -1.00 x 180 first, -1.04 goes to -1.25
        [InlineData(0.00, -1.00, 45, 0, 0.00, -0.75, 50)]     // tie between -0.75 and -1.25 goes to the weaker
        [InlineData(0.00, -0.50, 180, 0, 0.00, -0.50, 180)]   // spherical: the cylinder itself
        [InlineData(0.00, -3.00, 180, 0, 0.00, -3.00, 180)]   // not available: the cylinder itself
        public void SpectacleRxConvertsToContactLens(double sphere, double cylinder, int axis, int bvd, double contactSphere, double contactCylinder, int contactAxis)
        {
            SpectacleRxControl rx = Rx(sphere, cylinder, axis, bvd);
            Assert.True(rx.IsComplete);
            Assert.Equal(contactSphere, rx.ContactSphere);
            Assert.Equal(contactCylinder, rx.ContactCylinder);
            Assert.Equal(contactAxis, rx.ContactAxis);
            // Among these cases, only -0.50 flags the spherical lens and only -3.00 flags no lens
            // available.
            Assert.Equal(cylinder == -0.50, rx.UseSphericalLens);
            Assert.Equal(cylinder == -3.00, rx.NotAvailable);
        }

        [Fact]
        public void SpectacleRxIsCompleteOnlyWithAllFieldsAndAxisInRange()
        {
            // The axis must be 1 to 180, so 0 and 181 leave the prescription incomplete.
            Assert.False(Rx(0, -0.75, 0, 12).IsComplete);
            Assert.False(Rx(0, -0.75, 181, 12).IsComplete);
            SpectacleRxControl rx = Rx(0, -0.75, 180, 12);
            // Clear empties the powers but keeps the BVD of 12.
            rx.Clear();
            Assert.False(rx.IsComplete);
            Assert.Equal(12, rx.BVD);
        }

        /// <summary>
        /// An axis rounds to the nearest 10, with 165 going up. 0 becomes 180, and values outside
        /// the range wrap, so 190 gives 10 and -20 gives 160. A plus cylinder first turns the axis
        /// by 90, so 100 becomes 190 and then 10.
        /// </summary>
        [Theory]
        [InlineData(-1.00, 190, 10)]
        [InlineData(-1.00, 0, 180)]
        [InlineData(-1.00, -20, 160)]
        [InlineData(-1.00, 165, 170)]
        [InlineData(-1.00, 164, 160)]
        [InlineData(1.00, 90, 180)]
        [InlineData(1.00, 100, 10)]
        public void CalculateAxisTurnsPlusCylinderRoundsAndWraps(double cylinder, int axis, int expected)
        {
            Assert.Equal(expected, new Calculations().CalculateAxis(Statics.Eyes.Left, cylinder, axis));
        }

        [Fact]
        public void LensesLoadAllOrOneAndFailOnBadData()
        {
            // Refresh loads all lenses, with ids 4 to 6 in order; the third has no brochure.
            Lenses lenses = new Lenses(Resources.Lenses_Schema, Resources.Lenses_Data);
            Assert.True(lenses.Refresh());
            Assert.Equal(new[] { 4, 5, 6 }, lenses.Items.ConvertAll(l => l.Id));
            Assert.Null(lenses.Items[2].ProductBrochure);
            Assert.True(lenses.Refresh(5));
            Assert.Equal("Oasys", Assert.Single(lenses.Items).Description);
            // Refresh returns false, rather than throwing, for an id not in the data or for an Id
            // that is not a number.
            Assert.False(lenses.Refresh(99));
            Assert.False(new Lenses(Resources.Lenses_Schema, "<Lenses><Lens><Id>x</Id></Lens></Lenses>").Refresh());
        }

        [Fact]
        public void StockIsFoundEqualOrNearestOrNotAtAll()
        {
            LensParameters stock = new LensParameters(Resources.LensParameters_Schema, Resources.LensParameters_Data);
            // Search looks across all products, while Refresh checks one. Lens 4 stocks -1.00
            // -0.75 x 90 but not the -1.75 x 180 that Search found for lens 5.
            Assert.True(stock.Search(-1.00, -1.75, 180));
            Assert.Equal(5, Assert.Single(stock.Items).LensId);
            Assert.False(stock.Search(-1.00, -2.25, 180));
            Assert.True(stock.Refresh(4, -1.00, -0.75, 90));
            Assert.False(stock.Refresh(4, -1.00, -1.75, 180));

            // With no exact match, the nearest stock lens of product 4 comes back, here -3.00
            // -1.25 x 180 for -3.25 -2.25 x 10. An unknown product gives null, and
            // UseAvailableLens is still false afterwards.
            LensParameter nearest = stock.GetAvailableLens(4, -3.25, -2.25, 10);
            Assert.Equal(new object[] { 4, -3.00, -1.25, 180 }, new object[] { nearest.LensId, nearest.Sphere, nearest.Cylinder, nearest.Axis });
            Assert.Null(stock.GetAvailableLens(99, -1.00, -0.75, 180));
            Assert.False(stock.UseAvailableLens);
        }
    }
}
