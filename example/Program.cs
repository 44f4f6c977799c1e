// Enrolls a finger and verifies one through AxAFXOnlineMain, with the stand-in control and COM
// host from stubs/. Each argument is one scan pressed on the sensor ("finger" or
// "finger:quality"): the first EnrollCount enroll, the next one verifies.
using System;
using Axprilador;
using Stubs;

public static class Program
{
    public static void Main(string[] args)
    {
        using (var ax = new AxAFXOnlineMain())
        {
            var control = new AFXOnlineMainStandIn("SN-0001");
            control.PlaceFinger(args);
            ComHostStandIn.Attach(ax, control);
            ax.OnClick += (sender, e) => Console.WriteLine("OnClick from " + sender.GetType().Name);
            ax.OnKeyPress += (sender, e) => e.key = (short)char.ToUpperInvariant((char)e.key);

            Console.WriteLine("InitSensor: " + ax.InitSensor() + ", SensorSN: " + ax.SensorSN);
            Console.WriteLine("Register: " + ax.Register() + ", RegisterTemplate: " + ax.RegisterTemplate);
            Console.WriteLine("GetVerTemplate: " + ax.GetVerTemplate() + ", VerifyTemplate: " + ax.VerifyTemplate);
            Console.WriteLine("MatchFinger: " + ax.MatchFinger(ax.RegisterTemplate, ax.VerifyTemplate));
            control.Click();
            Console.WriteLine("OnKeyPress: 'a' came back as '" + (char)control.KeyPress((short)'a') + "'");
            ComHostStandIn.Detach(ax);
        }
    }
}
