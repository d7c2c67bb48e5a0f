/*
 * Runtime state of a feature lock. The locked flag is mutable state written through the base
 * model's UpdateValue. The unlock level, hint and id are read-only and come from the wrapped
 * content item.
 */
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Dallato;

namespace Assets.Code.Managers.LockFeature
{
    public class LockFeatureModel : BaseUpdatableModel
    {
        private bool locked;
        private LockFeatureContentModel contentItem;

        public LockFeatureModel(LockFeatureContentModel contentItem, bool locked)
        {
            // Sets the initial value through the property, so UpdateValue also runs for it.
            Locked = locked;
            this.contentItem = contentItem;
        }

        public bool Locked
        {
            get { return locked;}
            set
            {
                UpdateValue(ref locked, value);
            }
        }

        public int UnlockLevel
        {
            get { return contentItem.UnlockLevel; }
        }

        public string Hint
        {
            get { return contentItem.Hint; }
        }

        public string Id
        {
            get { return contentItem.Id; }
        }
    }
}
