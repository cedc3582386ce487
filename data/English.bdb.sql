-- English sample data, written for this project: short sentences of its own, not taken from any
-- Bible translation. Book and chapter count from 1; missing verses show as "없음.".
.open --new English.bdb
CREATE TABLE bible(book INTEGER, chapter INTEGER, verse INTEGER, btext TEXT);
INSERT INTO bible VALUES
(1, 1, 1, 'Sample text, first verse of Genesis: a line about light and the word.'),
(1, 1, 2, 'Sample text: wind moves over the water.'),
(1, 1, 3, 'Sample text: the word calls for light.'),
(1, 1, 4, 'Sample text: light is set apart from dark.'),
(1, 1, 5, 'Sample text: day and night receive their names.'),
(1, 1, 6, 'Sample text: a dome between the waters.'),
(1, 1, 31, 'Sample text: all that was made looked good.'),
(1, 2, 1, 'Sample text, second chapter: heaven and earth are finished.'),
(1, 2, 2, 'Sample text: rest on the seventh day.'),
(19, 23, 1, 'Sample psalm: the shepherd cares for the sheep.'),
(19, 23, 2, 'Sample psalm: green fields and quiet water.'),
(19, 23, 6, 'Sample psalm: love and peace follow all the days.'),
(43, 3, 16, 'Sample John: a verse about love for the world, love twice over.'),
(43, 3, 17, 'Sample John: sent to save and not to judge.'),
(66, 22, 21, 'Sample Revelation: grace to all, the last verse.');
