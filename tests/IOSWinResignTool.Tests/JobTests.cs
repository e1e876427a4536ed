namespace App.Core.Tests
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using Xunit;

    public class JobTests
    {
        [Fact]
        public void SigningItemNotifiesAddedHandlersOnly()
        {
            SigningItem item = new SigningItem();
            List<string> heard = new List<string>();
            PropertyChangedEventHandler handler = (sender, e) => heard.Add(e.PropertyName);
            item.PropertyChanged += handler;
            item.Name = "app";
            item.Org = "team";
            Assert.Equal(2, heard.Count);
            item.PropertyChanged -= handler;
            item.BundleID = "com.example.app";
            Assert.Equal(2, heard.Count);
        }

        [Fact]
        public void MachineCodeIsStableUpperCaseHex()
        {
            string code = DownloadService.vx();
            Assert.Matches("^[0-9A-F]{32}$", code);
            Assert.Equal(code, DownloadService.vx());
        }
    }
}
