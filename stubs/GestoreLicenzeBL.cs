// Stand-in for the maker's licence library GestoreLicenzeBL, which cannot be had: the activation
// check always refuses, whatever the settings file or software id.
namespace GestoreLicenzeBL
{
    public class Activation
    {
        public Activation(string configFileName, int idSoftware)
        {
        }

        public bool CheckAttivazione()
        {
            return false;
        }
    }
}
