// Stand-in for PostSharp (compile-time aspect weaver, not served here): the holders of the per-property
// notify behaviours that woven setters in the tree call (BehaviorCache.NotifyBehavior507.OnSuccess(args), ...).
// Nothing is woven, so OnSuccess does nothing; the members are the numbered ones the tree names.
using PostSharp.Aspects;

namespace PostSharp.Aspects.Internals
{
    /// <summary>One woven behaviour instance; with nothing woven it has no effect.</summary>
    public sealed class WovenBehavior
    {
        public static readonly WovenBehavior Instance = new WovenBehavior();

        /// <summary>
        /// The args (instance, arguments, return value) are never read. In PostSharp, OnSuccess
        /// runs only after the target method returns without throwing, but here no property-change
        /// notice reaches any listener either way.
        /// </summary>
        public void OnSuccess(MethodExecutionArgs args)
        {
        }
    }
}

namespace PostSharp.ImplementationDetails_3df66d98
{
    public static class NotifyPropertyChangedAspectHolderA
    {
        public static readonly PostSharp.Aspects.Internals.WovenBehavior
            NotifyAspect470 = B, NotifyAspect471 = B, NotifyAspect472 = B, NotifyAspect473 = B, NotifyAspect474 = B, NotifyAspect475 = B, NotifyAspect476 = B, NotifyAspect477 = B,
            NotifyAspect478 = B, NotifyAspect479 = B, NotifyAspect480 = B, NotifyAspect481 = B, NotifyAspect482 = B, NotifyAspect483 = B, NotifyAspect484 = B, NotifyAspect485 = B,
            NotifyAspect486 = B, NotifyAspect487 = B, NotifyAspect488 = B, NotifyAspect489 = B, NotifyAspect490 = B, NotifyAspect491 = B, NotifyAspect492 = B, NotifyAspect493 = B,
            NotifyAspect494 = B, NotifyAspect495 = B, NotifyAspect496 = B, NotifyAspect497 = B, NotifyAspect498 = B, NotifyAspect499 = B;

        private static PostSharp.Aspects.Internals.WovenBehavior B => PostSharp.Aspects.Internals.WovenBehavior.Instance;
    }
}

namespace PostSharp.ImplementationDetails_c7d704ea
{
    public static class AspectBehaviorCache
    {
        public static readonly PostSharp.Aspects.Internals.WovenBehavior
            NotifyBehavior941 = B, NotifyBehavior943 = B, NotifyBehavior945 = B, NotifyBehavior947 = B, NotifyBehavior949 = B, NotifyBehavior950 = B, NotifyBehavior952 = B, NotifyBehavior954 = B,
            NotifyBehavior956 = B, NotifyBehavior958 = B, NotifyBehavior959 = B, NotifyBehavior961 = B, NotifyBehavior963 = B, NotifyBehavior965 = B, NotifyBehavior967 = B, NotifyBehavior968 = B,
            NotifyBehavior970 = B, NotifyBehavior972 = B, NotifyBehavior974 = B, NotifyBehavior976 = B, NotifyBehavior977 = B, NotifyBehavior979 = B, NotifyBehavior981 = B, NotifyBehavior983 = B,
            NotifyBehavior985 = B, NotifyBehavior986 = B, NotifyBehavior988 = B, NotifyBehavior990 = B, NotifyBehavior992 = B, NotifyBehavior994 = B, NotifyBehavior995 = B, NotifyBehavior1122 = B,
            NotifyBehavior1123 = B, NotifyBehavior1124 = B, NotifyBehavior1125 = B, NotifyBehavior1126 = B, NotifyBehavior1127 = B, NotifyBehavior1128 = B, NotifyBehavior1129 = B, NotifyBehavior1130 = B,
            NotifyBehavior1131 = B, NotifyBehavior1132 = B, NotifyBehavior1133 = B, NotifyBehavior1134 = B, NotifyBehavior1135 = B, NotifyBehavior1136 = B, NotifyBehavior1137 = B, NotifyBehavior1138 = B,
            NotifyBehavior1139 = B, NotifyBehavior1140 = B, NotifyBehavior1141 = B, NotifyBehavior1142 = B, NotifyBehavior1143 = B, NotifyBehavior1144 = B, NotifyBehavior1145 = B, NotifyBehavior1146 = B,
            NotifyBehavior1147 = B, NotifyBehavior1148 = B, NotifyBehavior1149 = B, NotifyBehavior1150 = B, NotifyBehavior1151 = B;
        public static readonly PostSharp.Aspects.Internals.WovenBehavior
            PropertyChangedBehavior942 = B, PropertyChangedBehavior944 = B, PropertyChangedBehavior946 = B, PropertyChangedBehavior948 = B, PropertyChangedBehavior951 = B, PropertyChangedBehavior953 = B, PropertyChangedBehavior955 = B, PropertyChangedBehavior957 = B,
            PropertyChangedBehavior960 = B, PropertyChangedBehavior962 = B, PropertyChangedBehavior964 = B, PropertyChangedBehavior966 = B, PropertyChangedBehavior969 = B, PropertyChangedBehavior971 = B, PropertyChangedBehavior973 = B, PropertyChangedBehavior975 = B,
            PropertyChangedBehavior978 = B, PropertyChangedBehavior980 = B, PropertyChangedBehavior982 = B, PropertyChangedBehavior984 = B, PropertyChangedBehavior987 = B, PropertyChangedBehavior989 = B, PropertyChangedBehavior991 = B, PropertyChangedBehavior993 = B,
            PropertyChangedBehavior996 = B;

        private static PostSharp.Aspects.Internals.WovenBehavior B => PostSharp.Aspects.Internals.WovenBehavior.Instance;
    }

    public static class BehaviorCache
    {
        public static readonly PostSharp.Aspects.Internals.WovenBehavior
            NotifyBehavior86 = B, NotifyBehavior87 = B, NotifyBehavior88 = B, NotifyBehavior89 = B, NotifyBehavior90 = B, NotifyBehavior91 = B, NotifyBehavior92 = B, NotifyBehavior93 = B,
            NotifyBehavior94 = B, NotifyBehavior95 = B, NotifyBehavior96 = B, NotifyBehavior97 = B, NotifyBehavior98 = B, NotifyBehavior99 = B, NotifyBehavior100 = B, NotifyBehavior101 = B,
            NotifyBehavior102 = B, NotifyBehavior103 = B, NotifyBehavior104 = B, NotifyBehavior105 = B, NotifyBehavior106 = B, NotifyBehavior107 = B, NotifyBehavior108 = B, NotifyBehavior507 = B,
            NotifyBehavior508 = B, NotifyBehavior509 = B, NotifyBehavior510 = B, NotifyBehavior511 = B, NotifyBehavior512 = B, NotifyBehavior513 = B, NotifyBehavior514 = B, NotifyBehavior515 = B,
            NotifyBehavior516 = B, NotifyBehavior517 = B, NotifyBehavior518 = B, NotifyBehavior519 = B, NotifyBehavior520 = B, NotifyBehavior521 = B, NotifyBehavior522 = B, NotifyBehavior523 = B,
            NotifyBehavior524 = B, NotifyBehavior525 = B, NotifyBehavior526 = B, NotifyBehavior527 = B, NotifyBehavior528 = B, NotifyBehavior529 = B, NotifyBehavior530 = B, NotifyBehavior531 = B,
            NotifyBehavior532 = B, NotifyBehavior533 = B, NotifyBehavior534 = B, NotifyBehavior535 = B, NotifyBehavior536 = B, NotifyBehavior537 = B, NotifyBehavior538 = B, NotifyBehavior539 = B,
            NotifyBehavior540 = B, NotifyBehavior541 = B, NotifyBehavior542 = B, NotifyBehavior543 = B, NotifyBehavior544 = B, NotifyBehavior847 = B, NotifyBehavior848 = B, NotifyBehavior849 = B,
            NotifyBehavior850 = B, NotifyBehavior851 = B, NotifyBehavior852 = B, NotifyBehavior853 = B, NotifyBehavior854 = B, NotifyBehavior855 = B, NotifyBehavior856 = B, NotifyBehavior857 = B,
            NotifyBehavior858 = B, NotifyBehavior859 = B, NotifyBehavior860 = B, NotifyBehavior861 = B, NotifyBehavior862 = B, NotifyBehavior863 = B, NotifyBehavior864 = B, NotifyBehavior865 = B,
            NotifyBehavior866 = B, NotifyBehavior906 = B, NotifyBehavior907 = B, NotifyBehavior908 = B, NotifyBehavior909 = B, NotifyBehavior910 = B, NotifyBehavior911 = B, NotifyBehavior912 = B,
            NotifyBehavior913 = B, NotifyBehavior914 = B, NotifyBehavior915 = B, NotifyBehavior916 = B, NotifyBehavior917 = B, NotifyBehavior918 = B, NotifyBehavior919 = B, NotifyBehavior920 = B,
            NotifyBehavior921 = B, NotifyBehavior922 = B, NotifyBehavior923 = B, NotifyBehavior924 = B, NotifyBehavior925 = B, NotifyBehavior926 = B, NotifyBehavior927 = B, NotifyBehavior928 = B,
            NotifyBehavior929 = B, NotifyBehavior930 = B, NotifyBehavior931 = B, NotifyBehavior932 = B, NotifyBehavior933 = B, NotifyBehavior934 = B, NotifyBehavior935 = B, NotifyBehavior936 = B,
            NotifyBehavior937 = B, NotifyBehavior938 = B, NotifyBehavior939 = B, NotifyBehavior940 = B, NotifyBehavior941 = B, NotifyBehavior942 = B, NotifyBehavior943 = B, NotifyBehavior944 = B,
            NotifyBehavior945 = B, NotifyBehavior966 = B, NotifyBehavior967 = B, NotifyBehavior968 = B, NotifyBehavior969 = B, NotifyBehavior970 = B, NotifyBehavior971 = B, NotifyBehavior972 = B,
            NotifyBehavior973 = B, NotifyBehavior974 = B, NotifyBehavior975 = B, NotifyBehavior976 = B, NotifyBehavior977 = B, NotifyBehavior978 = B, NotifyBehavior979 = B, NotifyBehavior980 = B,
            NotifyBehavior981 = B, NotifyBehavior982 = B, NotifyBehavior983 = B, NotifyBehavior984 = B, NotifyBehavior985 = B, NotifyBehavior1043 = B, NotifyBehavior1044 = B, NotifyBehavior1045 = B,
            NotifyBehavior1046 = B, NotifyBehavior1047 = B, NotifyBehavior1048 = B, NotifyBehavior1049 = B, NotifyBehavior1050 = B, NotifyBehavior1051 = B, NotifyBehavior1052 = B, NotifyBehavior1053 = B,
            NotifyBehavior1054 = B, NotifyBehavior1055 = B, NotifyBehavior1056 = B, NotifyBehavior1057 = B, NotifyBehavior1058 = B, NotifyBehavior1059 = B, NotifyBehavior1060 = B, NotifyBehavior1061 = B,
            NotifyBehavior1062 = B, NotifyBehavior1156 = B, NotifyBehavior1157 = B, NotifyBehavior1158 = B, NotifyBehavior1159 = B, NotifyBehavior1160 = B, NotifyBehavior1161 = B, NotifyBehavior1162 = B,
            NotifyBehavior1163 = B, NotifyBehavior1164 = B, NotifyBehavior1165 = B, NotifyBehavior1166 = B, NotifyBehavior1167 = B, NotifyBehavior1168 = B, NotifyBehavior1169 = B, NotifyBehavior1170 = B,
            NotifyBehavior1171 = B, NotifyBehavior1172 = B, NotifyBehavior1173 = B, NotifyBehavior1174 = B;

        private static PostSharp.Aspects.Internals.WovenBehavior B => PostSharp.Aspects.Internals.WovenBehavior.Instance;
    }
}

namespace PostSharp.ImplementationDetails_ee594a99
{
    public static class NotifyAspectGroup2
    {
        public static readonly PostSharp.Aspects.Internals.WovenBehavior
            NotifyAspect79 = B, NotifyAspect80 = B, NotifyAspect81 = B, NotifyAspect82 = B, NotifyAspect83 = B, NotifyAspect84 = B, NotifyAspect85 = B, NotifyAspect86 = B,
            NotifyAspect87 = B, NotifyAspect88 = B, NotifyAspect89 = B, NotifyAspect90 = B;

        private static PostSharp.Aspects.Internals.WovenBehavior B => PostSharp.Aspects.Internals.WovenBehavior.Instance;
    }

    public static class NotifyAspectGroup5
    {
        public static readonly PostSharp.Aspects.Internals.WovenBehavior
            NotifyAspect110 = B;

        private static PostSharp.Aspects.Internals.WovenBehavior B => PostSharp.Aspects.Internals.WovenBehavior.Instance;
    }
}
