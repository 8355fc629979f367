namespace SAP.COD.CTI.LocalServer.Form.Translation
{
    /// <summary>
    /// Keys of the texts in the embedded bundle messages.properties, read through LocalText
    /// </summary>
    public enum messages
    {
        /// <summary>
        /// Names must match the bundle keys exactly, case included. Bundle keys that match no name
        /// are skipped, and a name with no text is shown as itself.
        /// </summary>
        MSG_APPLICATION_RUNNING,
        LBL_TITLE,
        LBL_LOG_LEVEL,
        LBL_LOG_LOW,
        LBL_LOG_MEDIUM,
        LBL_LOG_HIGH,
        BTN_SIMULATION,
        LBL_SIMULATION,
        LBL_SIMULATE,
        LBL_SIM_ANI,
        LBL_SIM_DNIS,
        LBL_SIM_ACCT,
        LBL_SIM_SERIALNO,
        LBL_SIM_TICKETID,
        LBL_SIM_ORIG,
        LBL_SIM_EXT,
        LBL_SIM_CUST1,
        LBL_SIM_CUST2,
        LBL_SIM_CUST3,
        LBL_SIM_CUST4,
        LBL_SIM_EVENTTYPE,
        BTN_SIMULATE,
        BTN_CLOSE
    }
}
