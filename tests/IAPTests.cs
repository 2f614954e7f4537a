/*
 * Xunit tests pinning IAP's behaviour: product details arrive during the call as asterisk-marked
 * sample values, a purchase raises only the success event, licences stay false, and calls without
 * handlers don't throw.
 */
using Xunit;

namespace WP8Utils {
    public class IAPTests {
        [Fact]
        public void GetProductDetailsRaisesSampleDetailsForTheAskedID() {
            IAP iap = new IAP();
            string got = null;
            iap.ProductDetailsReceived += (id, name, description, price) => got = id + "|" + name + "|" + description + "|" + price;
            iap.GetProductDetails("remove_ads");
            // got is already set when GetProductDetails returns, so the event is raised
            // synchronously; the ID is echoed while name, description and price are expected as
            // fixed sample text.
            Assert.Equal("remove_ads|Remove Ads*|Remove all ads from the game, forever!*|$1.99*", got);
        }

        [Fact]
        public void PurchaseLicenseReportsSuccessOnly() {
            IAP iap = new IAP();
            string bought = null;
            bool failed = false;
            iap.PurchaseSuccessful += id => bought = id;
            iap.PurchaseFailed += (id, error) => failed = true;
            iap.PurchaseLicense("coins");
            Assert.Equal("coins", bought);
            Assert.False(failed);
        }

        [Fact]
        public void HasLicenseIsFalseEvenAfterPurchase() {
            IAP iap = new IAP();
            Assert.False(iap.HasLicense("coins"));
            iap.PurchaseLicense("coins");
            // Even after PurchaseLicense reports success, HasLicense still returns false for the
            // same ID.
            Assert.False(iap.HasLicense("coins"));
        }

        [Fact]
        public void NoHandlerMeansNothingRaisedAndNothingThrown() {
            IAP iap = new IAP();
            iap.GetProductDetails("coins");
            iap.PurchaseLicense("coins");
        }
    }
}
