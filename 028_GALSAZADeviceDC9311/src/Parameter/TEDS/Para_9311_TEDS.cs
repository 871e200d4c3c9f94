namespace GALSAZA.Device.DC9311.Parameter.TEDS
{
    /// <summary>
    /// TEDS of a 9311 sensor channel, as the teach-in and the channel settings read it.
    /// </summary>
    public class Para_9311_TEDS
    {
        public Para_9311_TEDS_Parameter _tedsPara;
    }
}
