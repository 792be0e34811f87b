using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Xunit;

namespace AcSettingCtrl.Tests
{
    public class DeviceModelTests
    {
        static DeviceModel Filled()
        {
            var model = new DeviceModel();
            model.SupportedCameraLevel = new Dictionary<int, int> { { (int)ModelCamera.CAMERA_COMMON_BB, 2 }, { 7, 0 }, { 8, 3 } };
            model.SupportedRecorderLevel = new Dictionary<int, int> { { 5, 1 } };
            model.SupportedDecorderLevel = new Dictionary<int, int> { { 6, 4 } };
            model.FirmverupCombination_999 = new Dictionary<int, Dictionary<int, List<int>>> { { 100, new Dictionary<int, List<int>> { { 200, new List<int> { 150 } } } } };
            model.FirmverupCombination_40x = new Dictionary<int, Dictionary<int, List<int>>> { { 401, new Dictionary<int, List<int>> { { 403, new List<int> { 402 } } } } };
            return model;
        }

        [Fact]
        public void SupportLevelRules()
        {
            var model = Filled();
            // BB cameras look up their own key; other cameras share CAMERA_COMMON, which is not in the table.
            Assert.True(model.SupportedCameraCheck(ModelCamera.CAMERA_COMMON_BB));
            Assert.False(model.SupportedCameraCheck(ModelCamera.CAMERA_COMMON));
            Assert.False(model.SupportedCameraCheck(ModelCamera.DRAGONFLY));
            // Levels 1 to 3 count, per device kind; level 0/4 and unknown models do not.
            Assert.True(DeviceModel.SendCameraCgiLevelCheck((int)eSaDeviceKinds.SA_CAMERA, 8));
            Assert.False(DeviceModel.SendCameraCgiLevelCheck((int)eSaDeviceKinds.SA_CAMERA, 7));
            Assert.False(DeviceModel.SendCameraCgiLevelCheck((int)eSaDeviceKinds.SA_CAMERA, 5));
            Assert.True(DeviceModel.SendCameraCgiLevelCheck((int)eSaDeviceKinds.SA_RECORDER, 5));
            Assert.False(DeviceModel.SendCameraCgiLevelCheck((int)eSaDeviceKinds.SA_DECORDER, 6));
        }

        [Fact]
        public void FirmwareCombinationRules()
        {
            Filled();
            var list = new List<int>();
            Assert.True(DeviceModel.FirmVerUpVersionCheck999(100, 200, ref list));
            Assert.Equal(new List<int> { 150 }, list);
            Assert.False(DeviceModel.FirmVerUpVersionCheck999(100, 201, ref list));
            Assert.True(DeviceModel.FirmVerUpVersionCheck40x(401, 403, ref list));
            Assert.Equal(new List<int> { 402 }, list);
            // A device version with no entry is not a blocked combination.
            Assert.False(DeviceModel.FirmVerUpVersionCheck999(101, 200, ref list));
            Assert.False(DeviceModel.FirmVerUpVersionCheck40x(400, 403, ref list));
        }

        [Fact]
        public void AnotherDeviceModelKeepsTheTables()
        {
            Filled();
            var other = new DeviceModel();
            Assert.True(other.SupportedCameraCheck(ModelCamera.CAMERA_COMMON_BB));
            Assert.True(DeviceModel.SendCameraCgiLevelCheck((int)eSaDeviceKinds.SA_RECORDER, 5));
        }
    }
}
