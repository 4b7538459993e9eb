/*
 * Echoes each stdin line as the ordinal index of args[0], its FormKC normalization and its wrapped
 * normalization.
 */
#:project ../src/me_taskbroker/me_taskbroker.csproj
using System.Text;
using me_taskbroker;

while (Console.ReadLine() is string line)
{
    Console.WriteLine($"{line.IndexOfOrdinal(args[0])} {line.SmartNormalize(NormalizationForm.FormKC)} {line.WrapNormalization(true, Encoding.UTF8)}");
}
