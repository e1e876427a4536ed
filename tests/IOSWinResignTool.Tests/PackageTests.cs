namespace App.Core.Tests
{
    using System;
    using System.IO;
    using System.Text;
    using Claunia.PropertyList;
    using Ionic.Zip;
    using Org.BouncyCastle.Asn1;
    using Org.BouncyCastle.Cms;
    using PListNet;
    using PListNet.Nodes;
    using Xunit;

    public class PackageTests
    {
        private static byte[] Binary(NSObject root)
        {
            return BinaryPropertyListWriter.WriteToArray(root);
        }

        private static byte[] Signed(byte[] content, string contentType)
        {
            return new CmsSignedDataGenerator().Generate(new CmsProcessableByteArray(new DerObjectIdentifier(contentType), content), true).GetEncoded();
        }

        private static byte[] Profile(params string[] teams)
        {
            NSDictionary profile = new NSDictionary();
            profile.Add(StringResourceLoader.vn(691), new NSArray(Array.ConvertAll(teams, team => (NSObject)new NSString(team))));
            return Signed(Binary(profile), CmsSignedGenerator.Data);
        }

        [Fact]
        public void IpaPackageInfoReadsInfoPlistAndProfile()
        {
            NSDictionary info = new NSDictionary();
            info.Add("CFBundleIdentifier", "com.example.demo");
            info.Add(StringResourceLoader.vn(119), "Demo");
            string path = Path.GetTempFileName();
            try
            {
                using (ZipFile zip = new ZipFile())
                {
                    zip.AddEntry("Payload/Demo.app/Info.plist", Binary(info));
                    zip.AddEntry("Payload/Demo.app/embedded.mobileprovision", Profile("TEAM1", "TEAM2"));
                    zip.AddEntry("Payload/Demo.app/Frameworks/Info.plist", Binary(new NSDictionary()));
                    zip.Save(path);
                }
                IpaPackageInfo ipa = new IpaPackageInfo(path);
                Assert.Equal("com.example.demo", ipa.BundleId);
                Assert.Equal("Demo", ipa.IPAName);
                Assert.Equal("TEAM1", ipa.Org);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Pkcs7EnvelopeCarriesOnlyDataContent()
        {
            Assert.Equal(new[] { "TEAM1" }, new Pkcs7Envelope(Profile("TEAM1")).Payload().TeamIdentifiers());
            byte[] other = Signed(new byte[] { 1, 2, 3 }, "1.2.3.4");
            Assert.Null(Pkcs7Envelope.SignedContent(Asn1Object.FromByteArray(other)));
        }

        [Fact]
        public void PlistValueReaderReadsEachTypeByKey()
        {
            DateTime date = new DateTime(2030, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            NSDictionary root = new NSDictionary();
            root.Add("text", "value");
            root.Add("date", new NSDate(date));
            root.Add("names", new NSArray(new NSString("a"), new NSString("b")));
            root.Add("blobs", new NSArray(new NSData(new byte[] { 7 })));
            root.Add("dict", new NSDictionary());
            root.Add("flag", true);
            root.Add("count", 3);
            foreach (byte[] bytes in new[] { Binary(root), Encoding.UTF8.GetBytes(root.ToXmlPropertyList()) })
            {
                PNode node = PList.Load(new MemoryStream(bytes));
                Assert.Equal("value", PlistValueReader.GetString(node, "text"));
                Assert.Equal(date, PlistValueReader.GetDate(node, "date").Value.ToUniversalTime());
                Assert.Equal(new[] { "a", "b" }, PlistValueReader.GetStringList(node, "names"));
                Assert.Equal(new byte[] { 7 }, PlistValueReader.GetDataList(node, "blobs")[0]);
                Assert.NotNull(PlistValueReader.GetDictionary(node, "dict"));
                Assert.True(PlistValueReader.GetBool(node, "flag"));
                Assert.Null(PlistValueReader.GetString(node, "count"));
                Assert.Null(PlistValueReader.GetString(node, "flag"));
                Assert.Null(PlistValueReader.GetDate(node, "text"));
                Assert.Null(PlistValueReader.GetStringList(node, "missing"));
                Assert.Null(PlistValueReader.GetBool(node, "missing"));
            }
            Assert.Equal(PListFormat.Binary, PlistValueReader.DetectFormat(Binary(root)));
            Assert.Equal(PListFormat.Xml, PlistValueReader.DetectFormat(Encoding.UTF8.GetBytes(root.ToXmlPropertyList())));
            Assert.Null(PlistValueReader.GetString(new StringNode("value"), "text"));
        }

        [Fact]
        public void PlistAppInfoSettersWriteDictionaryRootOnly()
        {
            PlistAppInfo info = new PlistAppInfo(Binary(new NSDictionary()));
            info.SetDisplayName("Demo");
            Assert.Equal("Demo", info.DisplayName());
            info.SetShortVersion("1.2");
            Assert.Equal("1.2", info.ShortVersion());
            info.SetCopyright("(c)");
            Assert.Equal("(c)", info.Copyright());
            info.SetMinimumOsVersion("12.0");
            Assert.Equal("12.0", info.MinimumOsVersion());

            PlistAppInfo arrayRoot = new PlistAppInfo(Binary(new NSArray(new NSString("a"))));
            Assert.Throws<InvalidCastException>(() => arrayRoot.SetShortVersion("1.2"));
            arrayRoot.SetDisplayName("Demo");
            arrayRoot.SetCopyright("(c)");
            arrayRoot.SetMinimumOsVersion("12.0");
            Assert.IsType<ArrayNode>(arrayRoot.rootNode);
            Assert.Null(arrayRoot.DisplayName());
        }
    }
}
