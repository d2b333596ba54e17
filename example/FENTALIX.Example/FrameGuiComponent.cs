using System.Linq;

using Fdt;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.CommonComponent.Contract.UserInterface;
using Fdt.Dtm.CommonComponent.Contract.UserInterface.BasicObjects;

using uDTM2.Base.Common;

namespace FENTALIX.Example
{
    /// <summary>
    /// The frame's user interface component as the example frame offers it to the DTM: the user
    /// logged on, and the DTM type as the DTM registered it.
    /// </summary>
    public class FrameGuiComponent : IUserInterfaceFunctionComponent
    {
        private readonly DtmConfigurationBase _Configuration;
        private readonly UserLevel _UserLevel;

        public FrameGuiComponent(DtmConfigurationBase configuration, UserLevel userLevel)
        {
            _Configuration = configuration;
            _UserLevel = userLevel;
        }

        public UserInfo GetUserInfo()
        {
            return new UserInfo { Level = _UserLevel };
        }

        public DtmTypeInfo GetDtmTypeInfo()
        {
            var deviceType = _Configuration.DeviceTypeConfigurations.OfType<DeviceTypeConfiguration>().First();
            return new DtmTypeInfo
            {
                ProductName = _Configuration.DtmIdentity.Name,
                Date = deviceType.Date,
                Icons = _Configuration.GetFdtIcons(System.Guid.Parse(deviceType.Identity.Id))
            };
        }
    }
}
