// Stand-in for licenseCalc, the licence decoder of the analysis library (System.Buffers.dll), which cannot be
// had: it refuses every licence, so no licence.lic opens the program.
extern "C" bool licenseCalc(const char *str, int *deadline_week, int *deadline_sow) {
    (void)str;
    (void)deadline_week;
    (void)deadline_sow;
    return false;
}
