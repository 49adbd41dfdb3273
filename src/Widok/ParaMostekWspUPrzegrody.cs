/*
 * Pairs a MostekLiniowy with wspUPrzegrody; the fields default to null and zero.
 */
namespace ALLARA.Widok {
    internal class ParaMostekWspUPrzegrody {
        internal ALLARA.Model.MostekLiniowy mostek;
        internal decimal wspUPrzegrody;

        public ParaMostekWspUPrzegrody() {
        }
    }
}
