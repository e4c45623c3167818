/*
 * Defines a class whose property returns two fixed strings.
 */
namespace DevExpress.UserSkins {
    public class MyWXISharpness {
        public MyWXISharpness() {

        }
        /// <summary>
        /// Builds a new array on every read.
        /// </summary>
        public string[] SkinInfo1 { get { return new string[2] { "My WXI", "my wxi." }; } }
    }
}
