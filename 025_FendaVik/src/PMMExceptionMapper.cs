namespace FendaVik
{
    //
    // Class: PMMExceptionMapper
    // Maps the errors of the phone-microphone pairing; PMMManager creates it and, having no pairing calls yet, asks it for none
    public class PMMExceptionMapper
    {
    }
}
