// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
using Fdt.Dtm.CommonComponent.Contract.UserInterface.BasicObjects;

namespace Fdt.Dtm.CommonComponent.Contract.UserInterface
{
    /// <summary>
    /// The frame services a DTM user interface calls.
    /// </summary>
    public interface IUserInterfaceFunctionComponent
    {
        UserInfo GetUserInfo();

        DtmTypeInfo GetDtmTypeInfo();
    }
}
