/* Stand-in for the native simulation model hegeModel.dll, which is not to be had: a plain yearly
   fish-population and angler model with the functions that FormMain imports. Every number it
   returns is computed from the inputs and the few lines of species and angler data below. */
#include <math.h>

#define AGES 20
#define YEARS 120
#define KEEP 60        /* years averaged: a multiple of every stocking period of 1 to 5 years */
#define POINTS 11
#define NOLIMIT 1e9

/* Per species, by the index of the species list (0 and 10 are headers): maximum length (cm),
   growth coefficient (per year), age at maturation, lengths of stocked fry, juveniles and adults
   (cm), their prices (Euro per fish), and 1 where the species recruits naturally. */
static const double speciesData[14][10] = {
  { 0 },
  { 90, 0.12, 6, 7, 20, 45, 0.30, 1.50, 6.00, 1 },   /* eel */
  { 60, 0.25, 3, 4, 12, 30, 0.05, 0.50, 4.00, 1 },   /* trout */
  { 40, 0.25, 3, 3,  8, 20, 0.02, 0.30, 2.00, 1 },   /* perch */
  { 60, 0.15, 5, 3, 10, 30, 0.02, 0.30, 3.00, 1 },   /* bream */
  {110, 0.20, 3, 4, 15, 50, 0.05, 1.00, 8.00, 1 },   /* pike */
  { 80, 0.20, 4, 3, 12, 40, 0.03, 0.60, 5.00, 1 },   /* carp */
  { 60, 0.30, 3, 4, 15, 30, 0.05, 0.40, 3.00, 1 },   /* rainbow trout */
  { 35, 0.20, 3, 3,  8, 18, 0.01, 0.20, 1.00, 1 },   /* roach */
  { 90, 0.22, 4, 4, 12, 40, 0.06, 1.00, 7.00, 1 },   /* zander */
  { 0 },
  { 90, 0.12, 6, 7, 20, 45, 0.30, 1.50, 6.00, 0 },   /* eel */
  { 80, 0.20, 4, 3, 12, 40, 0.03, 0.60, 5.00, 0 },   /* carp */
  { 60, 0.30, 3, 4, 15, 30, 0.05, 0.40, 3.00, 0 } }; /* rainbow trout */

/* Per angler type (average, specialist, catch-oriented, occasional): angling days per year, hours
   per day, and what a day is worth in Euro: at all, per fish caught, per fish kept, per chance of
   a trophy fish. */
static const double anglerData[4][6] = {
  { 20, 4,  8, 2.5, 3, 15 },
  { 40, 6, 10, 2.0, 0, 40 },
  { 25, 4,  5, 4.0, 6,  5 },
  {  8, 3,  8, 1.0, 2,  2 } };

static int species = 1, analyse, period, alpha = 2, beta = 2, growthIdx = 2, survivalIdx = 3;
static int anglerMixed, anglerMetric, output, lineNumber, lines[7];
static double anglers, share[4];
static volatile int step;
static int haveResults;
/* per graph, curve and point: the metrics by FormMain's index 1 to 14, then the satisfaction of
   each angler type */
static double results[7][5][POINTS][19];
static double series[7][5][POINTS];

static const double *sp(void)
{
  return speciesData[species < 0 || species > 13 ? 0 : species];
}

int getAgeMaturation(int speciesIdx)
{
  return speciesIdx < 0 || speciesIdx > 13 ? 0 : (int)speciesData[speciesIdx][2];
}

double getLength(int type)
{
  return 0 == type ? sp()[0] : sp()[2 + type];
}

int getMaxDensity(int type)
{
  return (int)(100 / sp()[6 + type]);
}

int getStep(void)
{
  return step;
}

void setParam(int out, int metric)
{
  output = out;
  anglerMetric = metric;
}

void setParams(int s, double angler, int a, int p, int al, int be, int growthRateIdx, int survival,
  int mixed, int specialist, int casual, int frugal, int metric, int out, int setLineNumber,
  int l1, int l2, int l3, int l4, int l5, int l6)
{
  species = s; anglers = angler; analyse = a; period = p; alpha = al; beta = be;
  growthIdx = growthRateIdx; survivalIdx = survival; anglerMixed = mixed;
  share[0] = share[1] = share[2] = share[3] = 0;
  if (mixed)
  {
    share[1] = specialist / 100.0;
    share[2] = frugal / 100.0;
    share[3] = casual / 100.0;
  }
  else
    share[metric < 0 || metric > 3 ? 0 : metric] = 1;
  setParam(out, metric);
  lineNumber = setLineNumber;
  lines[1] = l1; lines[2] = l2; lines[3] = l3; lines[4] = l4; lines[5] = l5; lines[6] = l6;
  step = 1;
}

/* One point: the stock under a minimum length, a harvest slot's upper level and a daily bag limit,
   stocked with a density of one stage every period + 1 years, run to equilibrium. */
static void simulate(double minLen, double slotTop, double bag, int stage, double density, double *out)
{
  const double *s = sp();
  /* sums over the years kept: stock, spawners, stock biomass, spawner biomass, catch, trophy fish
     caught, fish reaching the age at maturation, stocking cost */
  double n[AGES] = { 0 }, len[AGES], w[AGES], sum[8] = { 0 };
  double growth = 0.6 + 0.2 * growthIdx, fitness = 0.25 + 0.25 * survivalIdx;
  int mat = (int)s[2], stockAge = stage < 2 ? stage : mat, a, t, year;
  double days = 0, hours = 0;
  for (t = 0; t < 4; ++t)
  {
    days += anglers * share[t] * anglerData[t][0];
    hours += anglers * share[t] * anglerData[t][0] * anglerData[t][1];
  }
  for (a = 0; a < AGES; ++a)
  {
    len[a] = s[0] * (1 - exp(-s[1] * growth * (a + 0.5)));
    w[a] = 1e-5 * len[a] * len[a] * len[a];
  }
  if (s[9] > 0)
    n[mat] = 10;
  for (year = 0; year < YEARS; ++year)
  {
    double stocked = (0 == year % (period + 1)) ? density : 0, eggs = 0, caught[AGES], keep[AGES], kept = 0, cut = 1;
    n[stockAge] += stocked * fitness;
    for (a = mat; a < AGES; ++a)
      eggs += n[a] * w[a] * 20000;
    if (s[9] > 0) /* Beverton-Holt recruitment, scaled by habitat quality and carrying capacity */
    {
      double r = 0.01 * (0.4 + 0.3 * alpha) * eggs;
      n[0] += r / (1 + r / (3000 * (0.4 + 0.3 * beta)));
    }
    for (a = 0; a < AGES; ++a)
    {
      caught[a] = len[a] < 0.2 * s[0] ? 0 : n[a] * (1 - exp(-0.001 * hours));
      keep[a] = (len[a] >= minLen && len[a] <= slotTop) ? caught[a] : 0;
      kept += keep[a];
    }
    if (kept > bag * days)
      cut = bag * days / kept;
    if (year >= YEARS - KEEP)
    {
      sum[7] += stocked * s[6 + stage];
      sum[6] += n[mat];
    }
    for (a = 0; a < AGES; ++a)
    {
      double k = keep[a] * cut;
      if (year >= YEARS - KEEP)
      {
        sum[0] += n[a];
        sum[1] += a >= mat ? n[a] : 0;
        sum[2] += n[a] * w[a];
        sum[3] += a >= mat ? n[a] * w[a] : 0;
        out[6] += k;
        out[7] += k * w[a];
        sum[4] += caught[a];
        sum[5] += len[a] >= 0.8 * s[0] ? caught[a] : 0;
      }
      n[a] -= k + 0.1 * (caught[a] - k); /* a tenth of the released fish die */
    }
    n[AGES - 1] = (n[AGES - 1] + n[AGES - 2]) * exp(-0.3);
    for (a = AGES - 2; a > 0; --a)
      n[a] = n[a - 1] * exp(1 == a ? -1.5 : -0.3);
    n[0] = 0;
  }
  for (a = 0; a < 8; ++a)
    sum[a] /= KEEP;
  out[1] = sum[0];
  out[2] = sum[1];
  out[3] = sum[2];
  out[4] = sum[3];
  out[6] /= KEEP;
  out[7] /= KEEP;
  out[8] = hours > 0 ? sum[4] / hours : 0;
  out[9] = days > 0 ? sum[4] / days : 0;
  out[10] = days > 0 ? 1 - exp(-sum[5] / days) : 0;
  out[11] = 0;
  for (t = 0; t < 4; ++t)
  {
    double h = hours > 0 ? anglerData[t][1] / hours : 0;
    out[15 + t] = anglers * share[t] * anglerData[t][0] * (anglerData[t][2] + anglerData[t][3] * sum[4] * h
      + anglerData[t][4] * out[6] * h + anglerData[t][5] * (1 - exp(-sum[5] * h)));
    out[11] += out[15 + t];
  }
  out[13] = sum[6] > 0 ? sum[7] / sum[6] : 0;
  out[14] = out[11] - sum[7];
}

static int curves(void)
{
  return 0 == analyse ? 1 : (analyse < 4 ? 3 : 4);
}

/* x of point p in graph k: 2 bag limit, 4 minimum length, 5 upper level of a harvest slot,
   6 and 7 the stocking density of the graph's stage */
static double xValue(int k, int p)
{
  double l0 = getLength(0);
  switch (lines[k])
  {
    case 2: return 10 - p;
    case 4: return l0 * p / 10;
    case 5: return l0 * (10 - p) / 10;
    case 6: case 7: return getMaxDensity((k - 1) % 3) * p / 10.0;
  }
  return p;
}

static void simulatePoint(int k, int c, int p, double *out)
{
  static const double minLens[] = { 0.42, 0.5, 2.0 / 3 }, slotTops[] = { 0, 5.0 / 6, 2.0 / 3, 0.5 }, bags[] = { 10, 3, 1, 0 };
  double l0 = getLength(0), x = xValue(k, p), minLen = 0, slotTop = NOLIMIT, bag = NOLIMIT, density = 0;
  int stage = (k - 1) % 3, i;
  for (i = 0; i < 19; ++i)
    out[i] = 0;
  switch (lines[k])
  {
    case 2: bag = x; break;
    case 4: minLen = x; break;
    case 5: minLen = 0.42 * l0; slotTop = x; break;
    case 6: case 7: density = x; break;
  }
  if (0 < analyse && analyse < 4) /* no stocking, 5 Euro and 100 Euro worth of the stage */
    density = (1 == c ? 0 : (2 == c ? 0.05 : 1)) * getMaxDensity(stage);
  else if (4 == analyse)
  {
    if (c < 4)
      minLen = minLens[c - 1] * l0;
    else
      bag = 0;
  }
  else if (5 == analyse) /* as the legends: a minimum length, then slots up to 83, 67 and 50 % */
  {
    minLen = 0.42 * l0;
    slotTop = 1 == c ? NOLIMIT : slotTops[c - 1] * l0;
  }
  else if (6 <= analyse)
    bag = bags[c - 1];
  simulate(minLen, slotTop, bag, stage, density, out);
}

static void evaluate(void)
{
  int k, c, p;
  for (k = 1; k <= 6; ++k)
    for (p = 0; p < POINTS; ++p)
    {
      series[k][0][p] = xValue(k, p);
      for (c = 1; c <= 4; ++c)
      {
        const double *out = results[k][c][p];
        if (k > lineNumber || c > curves())
          series[k][c][p] = NAN;
        else if (11 == output && anglerMixed)
          series[k][c][p] = out[15 + (anglerMetric < 1 || anglerMetric > 3 ? 1 : anglerMetric)];
        else
          series[k][c][p] = (output > 0 && output < 15) ? out[output] : 0;
      }
    }
}

int runModelFile(int reRun)
{
  if (reRun)
  {
    int k, c, p, done = 0;
    for (k = 1; k <= lineNumber && k <= 6; ++k)
      for (c = 1; c <= curves(); ++c)
        for (p = 0; p < POINTS; ++p)
        {
          simulatePoint(k, c, p, results[k][c][p]);
          step = ++done;
        }
    haveResults = 1;
  }
  else if (!haveResults)
  {
    step = -100;
    return -1;
  }
  evaluate();
  step = -1;
  return 0;
}

double getSeries(int seriesIdx, int idx, int stockD)
{
  if (seriesIdx < 1 || seriesIdx > 6 || idx < 0 || idx > 4 || stockD < 0 || stockD >= POINTS)
    return 0;
  return series[seriesIdx][idx][stockD];
}
