/*
 * Error codes split between failures from the VBA run and failures the scheduler detects itself;
 * most members carry a Description attribute holding a readable label.
 */
namespace TeammateScheduler
{
    public enum CodeErrorEnum
    {
        // no erreur
        NoError,
        // erreurs propres a l'execution VBA
        Run,
        [System.ComponentModel.Description("UpdateQuery")]
        UpdateQuery,
        [System.ComponentModel.Description("SimpleAppend Error")]
        SimpleAppend,
        [System.ComponentModel.Description("NumberAnalytics Error")]
        NumberAnalytics,
        [System.ComponentModel.Description("IncompleteInputs")]
        IncompleteInputs = 6,
        [System.ComponentModel.Description("ExcelCrash ")]
        ExcelCrash,
        [System.ComponentModel.Description("ExcelNotLaunched")]
        ExcelNotLaunched,
        [System.ComponentModel.Description("ResultsNotSaved ")]
        ResultsNotSaved = 10,

        // erreurs propres au scheduler
        [System.ComponentModel.Description("UnexpectedPopup")]
        UnexpectedPopup,
        [System.ComponentModel.Description("TimeOut")]
        TimeOut,
        [System.ComponentModel.Description("TMAError")]
        TMAError,
        [System.ComponentModel.Description("UnexpectedError")]
        UnexpectedError,
        [System.ComponentModel.Description("OtherError")]
        OtherError,
    };
}
