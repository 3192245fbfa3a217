using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVA2
{
    class KSOManalysis
    {

        /// <summary>
        /// One cell of the square output grid. X and Y are its grid position, and Weights is its
        /// prototype vector, sized to the input dimensions.
        /// </summary>
        public  class Node
        {
            public double[] Weights;
            public int X, Y;
            private int length;
            private double nf;
            /// <summary>
            /// Gets a new output node.
            /// </summary>
            /// <param name="x">Its x coordinates</param>
            /// <param name="y">Its y coordinates</param>
            public Node(int x, int y, int length)
            {
                this.X = x;
                this.Y = y;
                this.length = length;
                // The neighbourhood radius shrinks by a factor of e every nf iterations; for
                // length 10, nf is about 434.3. With length 1, Log gives 0, nf is infinite and the
                // radius stays 1.
                this.nf = 1000.0 / Math.Log(length);
            }
            /// <summary>
            /// Calculate the value of the gauss function for this node.
            /// </summary>
            /// <param name="win">The winner output node.</param>
            /// <param name="it">The actual iteration number.</param>
            /// <returns>The value of the gauss function.</returns>
            private double Gauss(Node win, int it)
            {
                double dist = Math.Sqrt(Math.Pow(win.X - X, 2) + Math.Pow(win.Y - Y, 2));
                // Equals 1 at the winner and falls with squared grid distance; for distance 2 and
                // strength 10, exp(-4/100) is about 0.961.
                return Math.Exp(-Math.Pow(dist, 2) / Math.Pow(Strength(it), 2));
            }
            /// <summary>
            /// Gets the learning rate of the adaptation function.
            /// </summary>
            /// <param name="it">The actual iteration number.</param>
            /// <returns>The learning rate.</returns>
            private double LearningRate(int it)
            {
                return Math.Exp(it / -1000.0) * 0.1;
            }
            /// <summary>
            /// Gets the strength of the gauss function. The higher the iteration, the slower the strength.
            /// </summary>
            /// <param name="it">The actual iteration number.</param>
            /// <returns>The strength of the gauss function.</returns>
            private double Strength(int it)
            {
                // Starts at the grid side length; for length 10 it is 10 at iteration 0 and about
                // 3.68 at iteration 434.
                return (Math.Exp(-it / this.nf) * this.length);
            }
            /// <summary>
            /// Updates the weights of the item based on the training pattern and the winner.
            /// Nodes that are closer to the winner are more strongly adapted. The adaptation
            /// weakens as the iteration number grows.
            /// </summary>
            /// <param name="pattern">The training pattern.</param>
            /// <param name="winner">The output node that reacted with the highest values.</param>
            /// <param name="it">The actual iteration number.</param>
            /// <returns>The total cost of this iteration.</returns>
            public double UpdateWeights(double[] pattern, Node winner, int it)
            {
                double cost = 0;
                // pattern must have at least Weights.Length entries.
                for (int i = 0; i < Weights.Length; i++)
                {
                    double w = LearningRate(it) * Gauss(winner, it) * (pattern[i] - Weights[i]);
                    Weights[i] = Weights[i] + w;
                    // Signed steps are summed, so moves in opposite directions can cancel out in
                    // the cost.
                    cost += w;
                }
                return cost / Weights.Length;
            }
        }

        private Node[,] outputs;
        /// <summary>
        /// Numbering starts at 1 and is never reset, so repeated calc calls on one instance
        /// continue the record numbers.
        /// </summary>
        private double counter = 1;
        private int length, dimensions;
        private List<double[]> patterns = new List<double[]>();
        private Random rndGen = new Random();
        /// <summary>
        /// Calculates SOM to reduce data sets larger than 2 in many dimensions to 2 dimensional output space.
        /// </summary>
        /// <param name="zScoreCon">Data on which calculations are done</param>
        /// <returns>data formatted in 2 dimensions</returns>
        public double calc(int dimensions, int length, ref double[,] zScoreCon, int numSubs, int col_Size, ref double[] columns2, ref double[,] zValsSOMout, ref int iteration, ref double sensitivity)
        {
            // The order is fixed: grid size and dimensions must be set before Initialise, and
            // patterns must be loaded and normalised before training. Classify must fill columns2
            // before Combine reads it. Results come back only through the ref arrays, and the
            // return value is always 0.
            this.length = length;
            this.dimensions = dimensions;
            Initialise();
            LoadData(zScoreCon, numSubs);
            NormalisePatterns();
            Train(sensitivity, ref iteration);
            Classify(numSubs, col_Size, ref columns2);
            Combine(zScoreCon, columns2, numSubs, col_Size, ref zValsSOMout);     
            return 0;
        }   // end calc
        #region methods

        private double Combine(double[,] zScoreCon, double[] columns2, int numSubs, int col_Size, ref double[,] zValsSOMout)
        {
            for (int i = 0; i < numSubs; i++)
            {
                // Each output row holds the record number in column 0 and the map score in column
                // 1. Input columns 0..col_Size-1 go to columns 2..col_Size+1, so zValsSOMout needs
                // col_Size + 2 columns, e.g. 5 for col_Size 3.
                for (int j = 0; j < col_Size + 1; j++)
                {
                    if (j == 0)
                    {
                        zValsSOMout[i, 0] = counter;
                        counter++;
                        zValsSOMout[i, 1] = Math.Round(columns2[i], 7);
                    }
                    else
                    {
                        // Values come from zScoreCon, not from the normalised copies, so they are
                        // the unscaled inputs.
                        zValsSOMout[i, j + 1] = Math.Round(zScoreCon[i, j - 1], 7);
                    }
                }
            }
            return 0;
        }   // end combine

        private double Initialise()
        {
            this.outputs = new Node[length, length];
            for (int x = 0; x < length; x++)
            {
                for (int y = 0; y < length; y++)
                {
                    this.outputs[x, y] = new Node(x, y, this.length);
                    this.outputs[x, y].Weights = new double[this.dimensions];
                    for (int k = 0; k < this.dimensions; k++)
                    {
                        // Starting weights are uniform in [0, 1).
                        this.outputs[x, y].Weights[k] = rndGen.NextDouble();
                    }
                }
            }
            return 0;
        }   // end initialise

        private double LoadData(double[,] zScoreCon, int numSubs)
        {
            this.patterns.Clear();
            for (int i = 0; i < numSubs; i++)
            {
                // A fresh array per record keeps normalisation from altering zScoreCon. Only the
                // first dimensions columns are read.
                double[] pattern = new double[this.dimensions];
                for (int j = 0; j < this.dimensions; j++)
                {
                    pattern[j] = zScoreCon[i, j];
                }                
                this.patterns.Add(pattern);
            }
            return 0;
        }   // end load data

        /// <summary>
        /// For each dimension, the values are equalised. This means that the values of patterns
        /// in one dimension are divided by the average of their magnitudes.
        /// </summary>
        private double NormalisePatterns()
        {
            for (int d = 0; d < this.dimensions; d++)
            {
                double summ = 0;              
                for (int p = 0; p < this.patterns.Count; p++)
                {
                    summ += Math.Abs(this.patterns[p][d]);
                }
                double avg = summ / this.patterns.Count;
                for (int p = 0; p < this.patterns.Count; p++)
                {
                    // Values 2, 4 and 6 have mean 4 and become 0.5, 1 and 1.5; -1 and 1 stay -1 and
                    // 1. A column of zeros stays zero.
                    if (avg > 0)
                    {
                        this.patterns[p][d] = this.patterns[p][d] / avg;
                    }
                }
            }
            return 0;
        }   // end normalise patterns

        /// <summary>
        /// The essential learning algorithm of the SOM which processes a bunch of training
        /// patterns in many iterations. The loop continues until the cost is smaller than
        /// the defined maxError. 
        /// For each epoch, the training patterns are offered to the system in random order.
        /// </summary>
        /// <param name="maxError">Max permitted error that causes the training to finish.</param>
        private void Train(double maxError, ref int iteration)
        {
            double lastCost = Double.MaxValue;
            // The epoch cost is summed over patterns, not averaged, and reaching maxError or below
            // is the only exit from this loop.
            while (lastCost > maxError)
            {
                lastCost = 0;
                List<double[]> todo = new List<double[]>();
                foreach (double[] pattern in this.patterns)
                {
                    todo.Add(pattern);
                }
                for (int t = 0; t < this.patterns.Count; t++)
                {
                    double[] pattern = todo[this.rndGen.Next(this.patterns.Count - t)];
                    lastCost += this.TrainPattern(pattern, ref iteration);
                    // Remove matches the array by reference, so records with equal values are
                    // still each trained once.
                    todo.Remove(pattern);
                }
            }
        }   // end train
        /// <summary>
        /// Performs one training cycle of the Kohonen algorithm.
        /// Calculate the distance between pattern and all output nodes. Evaluate the minimum distance,
        /// get the winner node. Update weights for all nodes.
        /// </summary>
        /// <param name="pattern">The input pattern (vector) to be trained.</param>
        /// <param name="iteration">The actual iteration number.</param>
        /// <returns>Cost of the round of updating.</returns>
        public double TrainPattern(double[] pattern, ref int iteration)
        {
            double cost = 0;
            // The winner is fixed before any update, so every node adapts toward the same one.
            Node winner = Winner(pattern);

            for (int x = 0; x < this.length; x++)
            {
                for (int y = 0; y < this.length; y++)
                {
                    cost += this.outputs[x, y].UpdateWeights(pattern, winner, iteration);
                }
            }
            // iteration carries across patterns and calls through ref, and it drives the
            // neighbourhood decay.
            iteration++;
            return Math.Abs(cost / (this.length * this.length));
        }   // end train pattern
        private void Classify(int numSubs, int col_Size, ref double[] columns2)
        {
            for (int i = 0; i < this.patterns.Count; i++)
            {
                Node n = Winner(patterns[i]);
                // The score is (X + 4) / (Y + 1) / 4, so X=2, Y=1 gives 0.75. Different nodes can
                // share a score: (0,0) and (4,1) both give 1.
                columns2[i] = n.X + 4;
                columns2[i] = (columns2[i] / (n.Y + 1)) / 4;
            }

        }   // end classify

        /// <summary>
        /// Gets the winner for the given pattern and returns the corresponding output item.
        /// </summary>
        /// <param name="pattern">The pattern for that the winner should be found.</param>
        /// <returns>The corresponding Item.</returns>
        private Node Winner(double[] pattern)
        {
            Node n = null;
            double lastDistance = Double.MaxValue;
            for (int x = 0; x < this.length; x++)
            {
                for (int y = 0; y < this.length; y++)
                {
                    double dist = this.Distance(pattern, this.outputs[x, y].Weights);
                    // The strict comparison keeps the first node in x-then-y order on ties. If
                    // every distance is NaN, null is returned.
                    if (dist < lastDistance)
                    {
                        lastDistance = dist;
                        n = this.outputs[x, y];
                    }
                }
            }
            return n;
        }   // end winner

        /// <summary>
        /// Basically calculates the Eulidic distance of two vectors.
        /// </summary>
        /// <param name="vector1">Vector 1</param>
        /// <param name="vector2">Vector 2</param>
        /// <returns>The distance</returns>
        private double Distance(double[] vector1, double[] vector2)
        {       
            double sum = 0;
            // vector2 must be at least as long as vector1.
            for (int i = 0; i < vector1.Length; i++)
            {
                sum += Math.Pow(vector1[i] - vector2[i], 2);
            }
            return Math.Sqrt(sum);
        }   // end distance

        #endregion methods

    }   // end class KSOManalyis

}   // end namespace
