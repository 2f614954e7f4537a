/*
 * Drives IAP for each command-line product ID, printing details, purchase results and licence
 * state through handlers attached before any call.
 */
#:project ../src/WP8Utils.csproj
using System;
using WP8Utils;

IAP iap = new IAP();
iap.ProductDetailsReceived += (id, name, description, price) => Console.WriteLine(id + ": " + name + ", " + description + ", " + price);
iap.PurchaseSuccessful += id => Console.WriteLine(id + ": purchased");
iap.PurchaseFailed += (id, error) => Console.WriteLine(id + ": failed, " + error);
// With no arguments, nothing is queried or printed.
foreach (string id in args) {
    iap.GetProductDetails(id);
    iap.PurchaseLicense(id);
    Console.WriteLine(id + ": licence " + iap.HasLicense(id));
}
