// Stand-in for SkinSharp.SkinH_Net, the .NET face of the SkinH skin engine: a Windows-only
// renderer that can't be had here. It holds only the call that FormMain makes and draws no skin,
// so the form keeps its plain look.
namespace SkinSharp
{
    public class SkinH_Net
    {
        public void Attach_Ex(string skinFile, string password)
        {
        }
    }
}
