/*
 * Saves a looked-up symbol from the main page, then checks that the favourites page lists it once
 * and opens its quote. Each test builds a fresh Phone, and Dispose deletes the saved record so
 * later runs start without it.
 */
namespace EarnCal.Tests
{
    using System;
    using System.IO.IsolatedStorage;
    using System.Security.Policy;
    using Microsoft.Phone.Controls;
    using Xunit;

    public class FavesTests : IDisposable
    {
        readonly Phone phone = new Phone();

        /// <summary>
        /// Deletes the record that the test saved, from the app's own isolated storage.
        /// </summary>
        public void Dispose()
        {
            // The user-and-assembly scope with the app assembly's evidence opens the store the app
            // writes its favourites into.
            using (IsolatedStorageFile store = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly,
                null, null, typeof(IsolatedIO).Assembly.Evidence, typeof(Url)))
            {
                store.DeleteFile("Faves/IBM");
            }
        }

        [Fact]
        public void SavedLookupIsListedOnceAndOpensItsQuote()
        {
            var main = phone.Page<MainPage>();
            phone.LookUp("ibm");
            phone.Do(() => main.btnSave.PerformClick());
            // Saving the same symbol a second time must not add a second entry, which
            // Assert.Single checks below.
            phone.Do(() => main.btnSave.PerformClick());
            phone.Do(() => main.btnGetFaves.PerformClick());

            var faves = phone.Page<Faves>();
            const string Listed = "IBM  1/20/2027  Before Markets Open  Ex-Div: 2/9/2027  Pay: 3/10/2027";
            Assert.Single(faves.lstFaves.Items, Listed);

            phone.Do(() => faves.lstFaves.SelectedIndex = faves.lstFaves.Items.IndexOf(Listed));
            Assert.Equal(new Uri("http://m.yahoo.com/w/yfinance/quote/IBM"), phone.Page<StockDetails>().webBrowser1.Source);
            phone.Do(() => phone.App.RootFrame.GoBack());
            // Going back must return the very same Faves instance, not a rebuilt page.
            Assert.Same(faves, phone.App.RootFrame.Content);
        }
    }
}
