/*
 * A Warstwa subclass with no state of its own; it overrides CzyIdentyczny so that two layers match
 * only when runtime type, Nazwa and OporCieplny agree.
 */
namespace ALLARA.Model.KalkWspU {
    public class PrzestrzenDachowa : Warstwa {
        public PrzestrzenDachowa()
            : base() {
        }

        internal override bool CzyIdentyczny(Warstwa warstwa) {
            // The type comparison runs first, so the casts that follow are reached only for
            // PrzestrzenDachowa and never yield null.
            if (this.GetType() == warstwa.GetType() &&
                this.Nazwa == (warstwa as PrzestrzenDachowa).Nazwa &&
                this.OporCieplny == (warstwa as PrzestrzenDachowa).OporCieplny)
                return true;
            return false;
        }

    }
}
