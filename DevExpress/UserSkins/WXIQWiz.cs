/*
 * Exposes a fixed string pair: a name and its lowercase, dot-ended form.
 */
namespace DevExpress.UserSkins {
    
    public class WXIQWiz {
        public WXIQWiz() {
        }
        public string[] SkinInfo1 {
            get {
                // Each read builds a new array, so edits by callers never persist.
                return new string[] {
					 "WXIQWiz",
					 "wxiqwiz." };
            }
        }
    }

}
