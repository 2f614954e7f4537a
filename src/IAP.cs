namespace WP8Utils {
    public class IAP {

        public delegate void PurchaseSuccessfulEventHandler(string productID);
        public event PurchaseSuccessfulEventHandler PurchaseSuccessful;
        
        public delegate void PurchaseFailedEventHandler(string productID, string errorMessage);
        public event PurchaseFailedEventHandler PurchaseFailed;

        public delegate void ProductDetailsReceivedEventHandler(string productID, string name, string description, string formattedPrice);
        public event ProductDetailsReceivedEventHandler ProductDetailsReceived;

        /// <summary>
        /// Returns false for every product ID, so callers treat each product as unowned.
        /// </summary>
        public bool HasLicense(string productID) {
            return false;
        }

        /// <summary>
        /// Raises ProductDetailsReceived synchronously, before returning, with the same fixed name,
        /// description and price whatever the product ID; the null check makes the call do nothing
        /// when no handler is attached.
        /// </summary>
        public void GetProductDetails(string productID) {
            if (ProductDetailsReceived != null) {
                ProductDetailsReceived(productID, "Remove Ads*", "Remove all ads from the game, forever!*", "$1.99*");
            }
        }

        /// <summary>
        /// Reports success at once through PurchaseSuccessful with the given ID; with no subscriber
        /// nothing happens.
        /// </summary>
        public void PurchaseLicense(string productID) {

            if (PurchaseSuccessful != null) {
                PurchaseSuccessful(productID);
            }
        }

    }

}
