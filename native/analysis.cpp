// The analysis library of RangeAnalyze, "the C++ interface" that Main.cs imports as System.Buffers.dll
// (libSystem.Buffers.so on Linux). openFile reads a receiver's ASCII log and keeps the records of the chosen
// mode; the get_ functions, run at the same time on their own threads, only read what openFile kept.
#include <algorithm>
#include <cerrno>
#include <cstdio>
#include <cstdlib>
#include <map>
#include <set>
#include <string>
#include <utility>
#include <vector>

typedef int (*LogInfo)(int, int, int, int, int, int, int *, int *);
typedef void (*ProgressBar)(int, int);
typedef int (*UpdateData)(double *, void *, int *, int *, int, int, int);
typedef void (*AverageCN0)(double *, int *, int, int *, int *, int);
typedef void (*BandDataTable)(double *, double *, double *, double *, double *, double *);
typedef void (*UpdateLockTime)(int *, double *, double *, int, int, int *);
typedef void (*UpdateCPUIdle)(double *, double *, int);
typedef void (*UpdateContinue)(double *, double *, int, double);
typedef void (*UpdateObsNum)(double *, int *, int *, int *, int);
typedef void (*UpdateObsNumDiff)(int, int, double *, int *, int *, int *, int);

static const int SYSTEM_NUM = 7;
static const int BAND_NUM = 30;
static const double WEEK_MS = 604800000.0;

struct Observation {
    int system, band, prn;
    double psr, psr_std, adr, adr_std, dopp, cn0, locktime;
    bool valid;
};

struct Record {
    int week;
    double sow;   // seconds of week
    double t;     // ms since the start of the first record's week
    double idle;  // CPU idle time in percent
    std::vector<Observation> obs;
};

static LogInfo cb_loginfo;
static ProgressBar cb_progress;
static UpdateData cb_intData;
static UpdateData cb_doubleData;
static AverageCN0 cb_averageCN0;
static BandDataTable cb_dataTable;
static UpdateLockTime cb_lockTime;
static UpdateCPUIdle cb_cpuIdle;
static UpdateContinue cb_continue;
static UpdateObsNum cb_obsNum;
static UpdateObsNumDiff cb_obsNumDiff;

static std::vector<Record> records;

static const char *RECORD_NAME[] = {"#RANGEA", "#RANGEHA", "#BASERANGEA", "#OBSVMA", "#OBSVHA", "#OBSVBASEA"};

// Signal type (bits 21-25 of ch-tr-status) to band, the index of str_band, per system.
static int band_of(int system, int signal) {
    static const std::map<std::pair<int, int>, int> bands = {
        {{0, 0}, 0}, {{0, 5}, 1}, {{0, 9}, 1}, {{0, 17}, 2}, {{0, 14}, 3}, {{0, 16}, 4},
        {{1, 0}, 5}, {{1, 1}, 6}, {{1, 5}, 6}, {{1, 6}, 7},
        {{5, 0}, 8}, {{5, 17}, 9}, {{5, 14}, 10}, {{5, 16}, 11},
        {{4, 0}, 12}, {{4, 4}, 12}, {{4, 1}, 13}, {{4, 5}, 13}, {{4, 2}, 14}, {{4, 6}, 14},
        {{4, 7}, 18}, {{4, 9}, 19}, {{4, 11}, 22},
        {{3, 2}, 23}, {{3, 12}, 24}, {{3, 17}, 25}, {{3, 6}, 26},
        {{2, 0}, 27}, {{2, 6}, 28}};
    auto found = bands.find({system, signal});
    return found == bands.end() ? 29 : found->second;
}

static std::vector<std::string> split(const std::string &text) {
    std::vector<std::string> fields;
    size_t start = 0;
    for (;;) {
        size_t comma = text.find(',', start);
        fields.push_back(text.substr(start, comma - start));
        if (comma == std::string::npos) return fields;
        start = comma + 1;
    }
}

// Parses one line of the given record name into record; false when the line is another record or cut short.
static bool parse(const std::string &line, const char *name, bool obsv, Record &record) {
    std::string prefix = std::string(name) + ",";
    size_t semicolon = line.find(';');
    if (line.compare(0, prefix.size(), prefix) != 0 || semicolon == std::string::npos) return false;
    std::vector<std::string> header = split(line.substr(0, semicolon));
    std::vector<std::string> body = split(line.substr(semicolon + 1, line.find('*', semicolon) - semicolon - 1));
    const size_t fields = obsv ? 11 : 10;
    if (header.size() < 7 || body[0].empty()) return false;
    size_t n = strtoul(body[0].c_str(), nullptr, 10);
    if (body.size() < 1 + n * fields) return false;
    record.idle = atof(header[3].c_str());
    record.week = atoi(header[5].c_str());
    record.sow = atof(header[6].c_str());
    record.obs.clear();
    for (size_t i = 0; i < n; ++i) {
        const std::string *f = &body[1 + i * fields];
        Observation o;
        unsigned long status = strtoul(f[fields - 1].c_str(), nullptr, 16);
        o.system = (status >> 16) & 7;
        o.band = band_of(o.system, (status >> 21) & 0x1f);
        o.valid = (status & 0x1c00) == 0x1c00;
        if (obsv) {
            o.prn = atoi(f[1].c_str());
            o.psr = atof(f[2].c_str());
            o.adr = atof(f[3].c_str());
            o.psr_std = atof(f[4].c_str());
            o.adr_std = atof(f[5].c_str());
            o.locktime = atof(f[9].c_str());
        } else {
            o.prn = atoi(f[0].c_str());
            o.psr = atof(f[2].c_str());
            o.psr_std = atof(f[3].c_str());
            o.adr = atof(f[4].c_str());
            o.adr_std = atof(f[5].c_str());
            o.locktime = atof(f[8].c_str());
        }
        o.dopp = atof(f[6].c_str());
        o.cn0 = atof(f[7].c_str());
        if (o.system < SYSTEM_NUM) record.obs.push_back(o);
    }
    return true;
}

static int ms_of_week(const Record &record) { return (int)(record.sow * 1000 + 0.5); }

// Reads every record of the given names (obsv: the OBSV layout), reporting the progress as it goes.
static int read_file(const char *path, const std::vector<const char *> &names, bool obsv, std::vector<Record> result[]) {
    FILE *file = fopen(path, "rb");
    if (file == nullptr) return errno;
    fseek(file, 0, SEEK_END);
    long size = ftell(file);
    fseek(file, 0, SEEK_SET);
    std::string line;
    long done = 0;
    int percent = -1;
    char buffer[65536];
    while (fgets(buffer, sizeof buffer, file) != nullptr) {
        line += buffer;
        if (line.back() != '\n' && !feof(file)) continue;
        done += line.size();
        while (!line.empty() && (line.back() == '\n' || line.back() == '\r')) line.pop_back();
        Record record;
        for (size_t k = 0; k < names.size(); ++k) {
            if (parse(line, names[k], obsv, record)) result[k].push_back(record);
        }
        line.clear();
        int now = size > 0 ? (int)(done * 100 / size) : 100;
        if (now != percent) cb_progress(percent = now, 1);
    }
    fclose(file);
    cb_progress(100, 0);
    return 0;
}

struct Counts {
    int obs, valid, satellites;
};

static Counts count(const Record &record) {
    Counts c = {(int)record.obs.size(), 0, 0};
    std::set<std::pair<int, int>> satellites;
    for (const Observation &o : record.obs) {
        c.valid += o.valid;
        satellites.insert({o.system, o.prn});
    }
    c.satellites = (int)satellites.size();
    return c;
}

// RANGE CMP BASERANGE: BASERANGEA minus RANGEA at each time both stand in.
static void compare_base(const char *path) {
    std::vector<Record> logs[2];
    int error = read_file(path, {"#RANGEA", "#BASERANGEA"}, false, logs);
    if (error != 0) {
        int zeros[BAND_NUM] = {0};
        cb_loginfo(error, 0, 0, 0, 0, 0, zeros, zeros);
        return;
    }
    std::map<std::pair<int, int>, Counts> range;
    for (const Record &r : logs[0]) range[{r.week, ms_of_week(r)}] = count(r);
    std::map<std::pair<int, int>, Counts> both;
    for (const Record &r : logs[1]) {
        auto found = range.find({r.week, ms_of_week(r)});
        if (found == range.end()) continue;
        Counts base = count(r);
        both[found->first] = {base.obs - found->second.obs, base.valid - found->second.valid,
                              base.satellites - found->second.satellites};
    }
    if (both.empty()) {
        cb_obsNumDiff(-1, 0, nullptr, nullptr, nullptr, nullptr, 0);
        return;
    }
    int week = both.begin()->first.first;
    std::vector<double> t;
    std::vector<int> obs, valid, satellites;
    for (const auto &epoch : both) {
        t.push_back((epoch.first.first - week) * WEEK_MS + epoch.first.second);
        obs.push_back(epoch.second.obs);
        valid.push_back(epoch.second.valid);
        satellites.push_back(epoch.second.satellites);
    }
    cb_obsNumDiff(0, week, t.data(), obs.data(), valid.data(), satellites.data(), (int)t.size());
}

extern "C" {

void setCallbackFunc(LogInfo loginfo, ProgressBar progress, UpdateData intData, UpdateData doubleData,
                     AverageCN0 averageCN0, BandDataTable dataTable, UpdateLockTime lockTime,
                     UpdateCPUIdle cpuIdle, UpdateContinue cont, UpdateObsNum obsNum, UpdateObsNumDiff obsNumDiff) {
    cb_loginfo = loginfo;
    cb_progress = progress;
    cb_intData = intData;
    cb_doubleData = doubleData;
    cb_averageCN0 = averageCN0;
    cb_dataTable = dataTable;
    cb_lockTime = lockTime;
    cb_cpuIdle = cpuIdle;
    cb_continue = cont;
    cb_obsNum = obsNum;
    cb_obsNumDiff = obsNumDiff;
}

void openFile(const char *path, int mode) {
    if (mode == 6) {
        compare_base(path);
        return;
    }
    std::vector<Record> kept[1];
    int error = read_file(path, {RECORD_NAME[mode]}, mode >= 3, kept);
    records.swap(kept[0]);
    int systems[SYSTEM_NUM] = {0}, bands[BAND_NUM] = {0};
    if (error != 0 || records.empty()) {
        cb_loginfo(error != 0 ? error : -1, 0, 0, 0, 0, 0, systems, bands);
        return;
    }
    for (Record &r : records) {
        r.t = (r.week - records.front().week) * WEEK_MS + r.sow * 1000;
        for (const Observation &o : r.obs) {
            ++systems[o.system];
            ++bands[o.band];
        }
    }
    cb_loginfo(0, records.front().week, records.back().week, ms_of_week(records.front()), ms_of_week(records.back()),
               (int)records.size(), systems, bands);
}

// The satellites of a system on a band, PRN ascending, each one's times and values of the given type.
void findData(int system, int band, int type) {
    std::map<int, std::vector<std::pair<double, double>>> satellites;
    for (const Record &r : records) {
        for (const Observation &o : r.obs) {
            if (o.system != system || o.band != band) continue;
            const double values[] = {r.sow, (double)r.week, (double)ms_of_week(r), o.adr, o.adr_std,
                                     o.cn0, o.dopp, o.locktime, o.psr, o.psr_std};
            satellites[o.prn].push_back({r.t, values[type]});
        }
    }
    if (satellites.empty()) return;
    std::vector<int> prns, counts, ints;
    std::vector<double> times, doubles;
    for (const auto &satellite : satellites) {
        prns.push_back(satellite.first);
        counts.push_back((int)satellite.second.size());
        for (const auto &value : satellite.second) {
            times.push_back(value.first);
            doubles.push_back(value.second);
            ints.push_back((int)value.second);
        }
    }
    if (type == 1 || type == 2) {
        cb_intData(times.data(), ints.data(), prns.data(), counts.data(), (int)prns.size(), system, type);
    } else {
        cb_doubleData(times.data(), doubles.data(), prns.data(), counts.data(), (int)prns.size(), system, type);
    }
}

void get_obsNum() {
    std::vector<double> t;
    std::vector<int> obs, valid, satellites;
    for (const Record &r : records) {
        Counts c = count(r);
        t.push_back(r.t);
        obs.push_back(c.obs);
        valid.push_back(c.valid);
        satellites.push_back(c.satellites);
    }
    cb_obsNum(t.data(), obs.data(), valid.data(), satellites.data(), (int)t.size());
}

void get_CPUIdle() {
    std::vector<double> t, idle;
    for (const Record &r : records) {
        t.push_back(r.t);
        idle.push_back(r.idle);
    }
    cb_cpuIdle(t.data(), idle.data(), (int)t.size());
}

void get_Continue() {
    if (records.size() < 2) return;
    std::vector<double> x, y;
    double step = 0;
    for (size_t i = 0; i + 1 < records.size(); ++i) {
        double gap = records[i + 1].t - records[i].t;
        x.push_back(records[i].t);
        y.push_back(gap / 1000);
        if (gap > 0 && (step == 0 || gap < step)) step = gap;
    }
    double expected = step > 0 ? (records.back().t - records.front().t) / step + 1 : (double)records.size();
    double lostRate = (expected - records.size()) / expected * 100;
    cb_continue(x.data(), y.data(), (int)x.size(), lostRate);
}

// Per system: per band (index order) and satellite (PRN ascending), the mean C/N0.
void get_CN0_Average() {
    std::map<int, std::map<int, std::map<int, std::pair<double, int>>>> sums;  // system -> band -> prn -> (sum, count)
    for (const Record &r : records) {
        for (const Observation &o : r.obs) {
            std::pair<double, int> &sum = sums[o.system][o.band][o.prn];
            sum.first += o.cn0;
            ++sum.second;
        }
    }
    for (const auto &system : sums) {
        std::vector<double> means;
        std::vector<int> prns, bandPrnNum, bandIds;
        for (const auto &band : system.second) {
            bandIds.push_back(band.first);
            bandPrnNum.push_back((int)band.second.size());
            for (const auto &prn : band.second) {
                prns.push_back(prn.first);
                means.push_back(prn.second.first / prn.second.second);
            }
        }
        cb_averageCN0(means.data(), prns.data(), (int)bandIds.size(), bandPrnNum.data(), bandIds.data(), system.first);
    }
}

// Per band: C/N0 max, min and mean over its observations; satellites per record max, min and mean over the
// records in which the band appears.
void get_DataTabel() {
    double cn0Max[BAND_NUM] = {0}, cn0Min[BAND_NUM] = {0}, cn0Avg[BAND_NUM] = {0};
    double satMax[BAND_NUM] = {0}, satMin[BAND_NUM] = {0}, satAvg[BAND_NUM] = {0};
    int observations[BAND_NUM] = {0}, epochs[BAND_NUM] = {0};
    for (const Record &r : records) {
        std::set<std::pair<int, int>> satellites[BAND_NUM];
        for (const Observation &o : r.obs) {
            int b = o.band;
            cn0Max[b] = observations[b] == 0 ? o.cn0 : std::max(cn0Max[b], o.cn0);
            cn0Min[b] = observations[b] == 0 ? o.cn0 : std::min(cn0Min[b], o.cn0);
            cn0Avg[b] += o.cn0;
            ++observations[b];
            satellites[b].insert({o.system, o.prn});
        }
        for (int b = 0; b < BAND_NUM; ++b) {
            double n = (double)satellites[b].size();
            if (n == 0) continue;
            satMax[b] = epochs[b] == 0 ? n : std::max(satMax[b], n);
            satMin[b] = epochs[b] == 0 ? n : std::min(satMin[b], n);
            satAvg[b] += n;
            ++epochs[b];
        }
    }
    for (int b = 0; b < BAND_NUM; ++b) {
        if (observations[b] > 0) cn0Avg[b] /= observations[b];
        if (epochs[b] > 0) satAvg[b] /= epochs[b];
    }
    cb_dataTable(cn0Max, cn0Min, cn0Avg, satMax, satMin, satAvg);
}

// Each satellite's tracking arcs, read on its lowest band: an arc goes on while the satellite is in the next
// record and its locktime did not drop.
void get_LockTime() {
    std::map<std::pair<int, int>, int> lowest;  // (system, prn) -> band
    for (const Record &r : records) {
        for (const Observation &o : r.obs) {
            auto found = lowest.find({o.system, o.prn});
            if (found == lowest.end() || o.band < found->second) lowest[{o.system, o.prn}] = o.band;
        }
    }
    int satellites[SYSTEM_NUM] = {0};
    for (const auto &satellite : lowest) ++satellites[satellite.first.first];

    struct Arc {
        double begin, end, locktime;
        size_t last;
    };
    std::map<std::pair<int, int>, std::vector<Arc>> arcs;
    for (size_t i = 0; i < records.size(); ++i) {
        for (const Observation &o : records[i].obs) {
            if (o.band != lowest[{o.system, o.prn}]) continue;
            std::vector<Arc> &list = arcs[{o.system, o.prn}];
            if (!list.empty() && list.back().last + 1 == i && o.locktime >= list.back().locktime) {
                list.back().end = records[i].t;
                list.back().last = i;
                list.back().locktime = o.locktime;
            } else if (list.empty() || list.back().last != i) {
                list.push_back({records[i].t, records[i].t, o.locktime, i});
            }
        }
    }
    for (int system = 0; system < SYSTEM_NUM; ++system) {
        std::vector<int> prns;
        std::vector<double> begins, ends;
        for (const auto &satellite : arcs) {
            if (satellite.first.first != system) continue;
            for (const Arc &arc : satellite.second) {
                prns.push_back(satellite.first.second);
                begins.push_back(arc.begin);
                ends.push_back(arc.end);
            }
        }
        if (!prns.empty()) cb_lockTime(prns.data(), begins.data(), ends.data(), (int)prns.size(), system, satellites);
    }
}

}
