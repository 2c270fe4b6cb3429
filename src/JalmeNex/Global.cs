/*
 * Holds static, process-wide save settings: one EasyStorage save device field, unset here, and two
 * default names for an options file and its save container.
 */
using EasyStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace JalmeNex
{
    public class Global 
    {
        public static IAsyncSaveDevice SaveDevice;
        public static string fileName_options = "Kingdom";
        public static string containerName = "KingdomSave";
    }

}
