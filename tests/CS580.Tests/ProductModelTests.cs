using System.Collections.Generic;
using System.Linq;
using JALBETIX.DP015.BaseClass.Datas;
using Xunit;

public class ProductModelTests
{
    public ProductModelTests()
    {
        TestHost.ShipLanguageFiles();
    }

    // The identities ProductFormBase.Create builds a product for, and those it does not.
    public static IEnumerable<object[]> NamedProfiles()
    {
        return new[] { 1, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 29 }.Select(n => new object[] { n });
    }

    private static DeviceIdentity Profile(int number)
    {
        return (DeviceIdentity)typeof(DeviceProfiles).GetMethod("GetProfile" + number.ToString("00")).Invoke(null, null);
    }

    [Theory]
    [MemberData(nameof(NamedProfiles))]
    public void EveryNamedIdentityGivesAProductWithItsDefaults(int number)
    {
        DeviceIdentity identity = Profile(number);
        DeviceMode band = WindowSizes.SmallSize();

        ProductFormBase product = ProductFormBase.Create(identity, band, true);

        HostComponent data = product.DeviceInfo;
        Assert.Same(product, data.Host);
        Assert.Same(identity, data.AppInfo.UpdateSettings());
        Assert.Equal(band, data.AppInfo.Package());
        Assert.Equal(identity.ProductName, data.Options.ModelName);
        Assert.Equal(16776415, data.Options.Id());
        Assert.Equal(960, data.Options.FirstTime());
        Assert.Equal(new[] { 18, 19 }, new[] { data.Buffers.Primary.MainValue(), data.Buffers.Primary.SubValue() });
        Assert.Equal(new[] { 0, 0 }, new[] { data.Buffers.Secondary.MainValue(), data.Buffers.Secondary.SubValue() });
        Assert.Equal(product.Metrics.GetRows(), data.Buffers.Channels.Length);
        Assert.Equal(6, data.Buffers.Details.Length);
        Assert.Equal(product.Metrics.GetOffsetX(), data.Layout2.GetChannelCount());
        Assert.NotNull(data.Diagnostics);
        Assert.NotNull(data.Timeouts);
        Assert.NotNull(data.Retries);
        Assert.NotNull(data.Telemetry);
        Assert.NotNull(data.Schedules);
        Assert.NotNull(data.Security);
        Assert.NotNull(product.Features);
        Assert.NotNull(product.ByteProvider);

        // one zone with one channel, and the digital all-call contact
        Assert.Single(data.Endpoints);
        ChannelRecord zone = data.Endpoints.GetItemAt(0);
        Assert.Equal("Zone 01", zone.GetName());
        Assert.Single(zone.GetItems());
        Assert.Equal(0, data.Limits.GetAnalogCount());
        Assert.Equal(CallTypes.All, data.Limits.GetSignals(false).Single().GetCallType());

        HostComponent child = data.CreateChild(band);
        Assert.NotSame(product, child.Host);
        Assert.Same(identity, child.AppInfo.UpdateSettings());
        Assert.Equal(band, child.AppInfo.Package());
        Assert.Empty(child.Endpoints);
        Assert.Equal(0, child.Limits.GetDigitalCount());
    }

    [Fact]
    public void IdentitiesItDoesNotNameGiveNoProduct()
    {
        foreach (int number in new[] { 2, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28 })
        {
            Assert.Null(ProductFormBase.Create(Profile(number), WindowSizes.LargeSize(), true));
        }
        Assert.Null(ProductFormBase.Create(DeviceProfiles.GetProfile07(), null, true));
    }

    [Fact]
    public void BindTakesTheSectionsOfTheOtherProduct()
    {
        ProductFormBase read = ProductFormBase.Create(DeviceProfiles.GetProfile07(), WindowSizes.LargeSize(), true);
        read.DeviceInfo.Options.ModelName = "Read";
        ProductFormBase open = ProductFormBase.Create(DeviceProfiles.GetProfile07(), WindowSizes.LargeSize(), false);
        int refreshed = 0;
        open.DeviceInfo.AddRefreshHandler(() => refreshed++);

        Assert.True(open.DeviceInfo.Bind(read.DeviceInfo));

        Assert.Equal("Read", open.DeviceInfo.Options.ModelName);
        Assert.Same(read.DeviceInfo.Endpoints, open.DeviceInfo.Endpoints);
        Assert.Same(read.DeviceInfo.Limits, open.DeviceInfo.Limits);
        Assert.Equal(1, refreshed);
    }

    [Fact]
    public void ProfilesAreFoundByTheirModelCode()
    {
        DeviceIdentity[] offered = DeviceProfiles.SortedProfiles();
        Assert.Equal(new[] { DeviceProfiles.GetProfile07(), DeviceProfiles.GetProfile08() }, offered.OrderBy(p => p.ModelCode()).ToArray());
        Assert.Same(DeviceProfiles.GetProfile08(), DeviceProfiles.FindProfile(DeviceProfiles.GetProfile08().ModelCode()));
        Assert.True(DeviceProfiles.HasProfile(DeviceProfiles.GetProfile07().ModelCode()));
        Assert.Null(DeviceProfiles.FindProfile("UNKNOWN1"));
        Assert.False(DeviceProfiles.HasProfile(DeviceProfiles.GetProfile01().ModelCode()));
        Assert.True(DeviceProfiles.IsSameDevice(DeviceProfiles.GetProfile07().ModelCode(), DeviceProfiles.GetProfile08().ModelCode()));
        Assert.False(DeviceProfiles.IsSameDevice(DeviceProfiles.GetProfile07().ModelCode(), DeviceProfiles.GetProfile01().ModelCode()));
        Assert.Equal(new[] { DeviceProfiles.GetProfile07() }, DeviceProfiles.SortedEnabledProfiles());
        Assert.True(DeviceProfiles.GetProfile08().Supports(3, 0));
        Assert.False(DeviceProfiles.GetProfile08().Supports(2, 0));
    }
}
