using com.elvatec.android.Data;
using com.elvatec.android.Models;
using Newtonsoft.Json.Linq;
using RestSharp;
using Xunit;

namespace Tests
{
    public class RuleTests
    {
        class Sample
        {
            public int Id { get; set; }
        }

        [Fact]
        public void DeserializerReadsJsonAndFallsBackToDefaultOnABadBody()
        {
            var deserializer = new JsonNetDeserializer();
            Assert.Equal(7, deserializer.Deserialize<Sample>(new RestResponse { Content = "{\"Id\":7}" }).Id);
            Assert.Null(deserializer.Deserialize<Sample>(new RestResponse { Content = "<html>maintenance</html>" }));
        }

        [Fact]
        public void SafeValueGivesTheDefaultForAMissingKey()
        {
            var json = JObject.Parse("{\"count\":3}");
            Assert.Equal(3, json.SafeValue<int>("count"));
            Assert.Equal(0, json.SafeValue<int>("missing"));
        }

        [Fact]
        public void AddressStringSkipsBlankParts()
        {
            var address = new Address { Address1 = "1 Main St", City = "Springfield", State = "IL", Zip = "62701" };
            Assert.Equal("1 Main St Springfield, IL 62701", address.ToAddressString());
            Assert.Equal("Home" + System.Environment.NewLine + "1 Main St Springfield, IL 62701", new Address { Name = "Home", Address1 = "1 Main St", City = "Springfield", State = "IL", Zip = "62701" }.ToAddressStringWithName());
        }
    }
}
