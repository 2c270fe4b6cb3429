/*
 * Program-wide static fields: an async save device, plus a file name and a container name.
 */
using EasyStorage;

namespace CallMe
{
    public class Global
    {
        public static IAsyncSaveDevice SaveDevice;
        public static string fileName_options = "Girls";

        public static string containerName = "GirlsSave";
    }
}
